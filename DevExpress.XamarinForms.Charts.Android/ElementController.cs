/*
 * Generic base that pairs one Forms-side element with one native Java object. Given a different
 * element, UpdateElement unsubscribes from the old one and creates a fresh native object. It then
 * replays the element's recorded updates through ElementPropertyChanged and subscribes,
 * registering itself as that element's controller. Passing the same instance returns the existing
 * native object untouched.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts.Internal;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class ElementController<T, N> : IDisposable, INativeElementController
        where T : class
        where N : Java.Lang.Object  {
        bool isDisposed;
        T element;
        N nativeElement;
        IChartElement chartElement;
        public bool IsDisposed { get { return isDisposed; } }
        public T Element { get { return element; } }
        public N NativeElement { get { return nativeElement; } }

        /// <summary>
        /// Each entry in UnlistenedUpdates is passed to ElementPropertyChanged as if it had just
        /// been raised, so the new native object receives those values. Elements that are not
        /// IChartElement have nothing to replay.
        /// </summary>
        void ApplyUnlistenedUpdates() {
            if(chartElement != null)
                foreach(var e in chartElement.UnlistenedUpdates)
                    ElementPropertyChanged(element, e);
        }
        protected abstract N CreateNativeElement();
        /// <summary>
        /// A null element leaves no native object, so NativeElement reads null afterwards.
        /// </summary>
        void UpdateNativeElement() {
            if(element != null) {
                nativeElement = CreateNativeElement();
                ApplyUnlistenedUpdates();
            } else
                nativeElement = null;
        }
        protected abstract void ElementPropertyChanged(object sender, PropertyChangedEventArgs e);
        protected virtual void SubscribeEvents() {
            if(chartElement != null) {
                chartElement.PropertyChanged += ElementPropertyChanged;
                chartElement.SetController(this);
            }
        }
        protected virtual void UnsubscribeEvents() {
            if(chartElement != null) {
                chartElement.SetController(null);
                chartElement.PropertyChanged -= ElementPropertyChanged;
            }
        }
        public N UpdateElement(T value) {
            // Reference comparison: the same instance skips every step, including native
            // recreation.
            if(element != value) {
                UnsubscribeEvents();
                element = value;
                chartElement = element as IChartElement;
                UpdateNativeElement();
                SubscribeEvents();
            }
            return NativeElement;
        }
        /// <summary>
        /// The cast throws when the native object is not a TNative; a null native object passes
        /// through as null.
        /// </summary>
        public TNative UpdateElement<TNative>(T value) where TNative : N =>
            (TNative)UpdateElement(value);
        /// <summary>
        /// Marks the controller disposed and unsubscribes; the native object itself is not disposed
        /// here.
        /// </summary>
        public virtual void Dispose() {
            isDisposed = true;
            UnsubscribeEvents();
        }
    }
}
