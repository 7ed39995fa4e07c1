/*
 * Pushes changes from a Forms EnvelopeIndicator onto the native Android envelope indicator. Style
 * is converted through an owned EnvelopeIndicatorStyleController and ValueLevel through ToNative,
 * while PointsCount and Factor are copied directly. The base controller's handler runs first for
 * every change.
 */
using System.ComponentModel;
using Android.Content;
using NEnvelopeIndicator = DevExpress.Xamarin.Android.Charts.EnvelopeIndicator;
using NEnvelopeIndicatorStyle = DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class EnvelopeIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// This is an envelope-specific style converter, so its UpdateElement result can be cast to
        /// NEnvelopeIndicatorStyle.
        /// </summary>
        readonly EnvelopeIndicatorStyleController styleController;

        public new EnvelopeIndicator Element {
            get { return (EnvelopeIndicator)base.Element; }
        }

        public new NEnvelopeIndicator NativeElement {
            get { return (NEnvelopeIndicator)base.NativeElement; }
        }

        public EnvelopeIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new EnvelopeIndicatorStyleController(context);
        }

        /// <summary>
        /// A property name not listed in the switch leaves NativeElement untouched. Each string
        /// must equal the element's property name, including case.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NEnvelopeIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
                case "Factor":
                    // Factor is forwarded as it is, with no range check in this controller.
                    NativeElement.Factor = Element.Factor;
                    break;
            }
        }

        /// <summary>
        /// Each call returns a new native indicator, and the NativeElement getter casts it back to
        /// this type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NEnvelopeIndicator();
        }

        /// <summary>
        /// The base is disposed first. The IsDisposed check then keeps the style controller from
        /// being disposed twice.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
