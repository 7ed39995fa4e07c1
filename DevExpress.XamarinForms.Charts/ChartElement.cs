/*
 * Lets chart parts pass their binding context to child objects and, while no native controller is
 * attached, record each property change so it can be applied later. A child joins through
 * ChildChanged, which also gives it the current context, and OnBindingContextChanged pushes any
 * new context to every child. The native side reads the recorded changes through UnlistenedUpdates
 * and attaches through SetController.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using DevExpress.XamarinForms.Charts.Internal;
    using DevExpress.XamarinForms.Core.Internal;
    using Xamarin.Forms;
    public class ChartElement : BindableObject, IChartElement, IBindingContextParent {
        INativeElementController controller;
        protected INativeElementController Controller { get { return controller; } }
        readonly IList<BindableObject> childElements = new List<BindableObject>();
        readonly HashSet<PropertyChangedEventArgs> unlistenedUpdates = new HashSet<PropertyChangedEventArgs>();
        protected override void OnBindingContextChanged() {
            foreach(var element in childElements)
                SetInheritedBindingContext(element, BindingContext);
            base.OnBindingContextChanged();
        }
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            // Changes are recorded only while no controller is set. The set compares event args by
            // reference, so repeated changes of one property each add an entry.
            if(Controller == null) {
                var propertyChanged = new PropertyChangedEventArgs(propertyName);
                unlistenedUpdates.Add(propertyChanged);
            }
        }
        ICollection<PropertyChangedEventArgs> IChartElement.UnlistenedUpdates { get { return unlistenedUpdates; } }
        void IChartElement.SetController(INativeElementController controller) {
            this.controller = controller;
        }
        void IBindingContextParent.ChildChanged(BindableObject oldElement, BindableObject newElement) {
            if(oldElement != null)
                childElements.Remove(oldElement);
            if(newElement != null) {
                childElements.Add(newElement);
                SetInheritedBindingContext(newElement, BindingContext);
            }
        }
    }
}
