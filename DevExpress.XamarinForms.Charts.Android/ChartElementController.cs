/*
 * Base controllers that pair a Forms chart element with a native one and keep the Android Context
 * used for pixel conversions, plus a holder that disposes its object only when it implements
 * IDisposable.
 */
using System;
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class ChartElementController : ElementController<ChartElement, DevExpress.Xamarin.Android.Charts.ChartElement> {
        readonly Context context;
        public Context Context { get { return context; } }
        public ChartElementController(Context context) {
            this.context = context;
        }
        /// <summary>
        /// Does nothing, so every subclass can call base first.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }
    abstract class StyleBaseController : ChartElementController {
        public StyleBaseController(Context context) : base(context) { }
    }
    class DisposableObjectContainer<T> : IDisposable {
        readonly T obj;
        public T Obj { get { return obj; } }
        public DisposableObjectContainer(T obj) {
            this.obj = obj;
        }
        public void Dispose() {
            (obj as IDisposable)?.Dispose();
        }
    }
}
