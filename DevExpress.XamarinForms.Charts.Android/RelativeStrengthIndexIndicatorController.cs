/*
 * Synchronizes a Forms RelativeStrengthIndexIndicator with a native Android indicator. On each
 * property change the base handler runs first. Then Style is converted via an owned
 * LineIndicatorStyleController, ValueLevel via ToNative, and PointsCount is copied directly.
 */
using System.ComponentModel;
using Android.Content;
using NRelativeStrengthIndexIndicator = DevExpress.Xamarin.Android.Charts.RelativeStrengthIndexIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class RelativeStrengthIndexIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// Created in the constructor and owned by this controller, which disposes it.
        /// </summary>
        readonly LineIndicatorStyleController styleController;

        public new RelativeStrengthIndexIndicator Element {
            get { return (RelativeStrengthIndexIndicator)base.Element; }
        }

        public new NRelativeStrengthIndexIndicator NativeElement {
            get { return (NRelativeStrengthIndexIndicator)base.NativeElement; }
        }

        public RelativeStrengthIndexIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// Names outside the switch have no effect here. The literals must match the element's
        /// property names exactly.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // The native property takes its own value-level type, hence the ToNative
                    // conversion.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    // Forwarded without validation.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NRelativeStrengthIndexIndicator();
        }

        /// <summary>
        /// Disposal order is base first, then the style controller, guarded by IsDisposed against a
        /// second call.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
