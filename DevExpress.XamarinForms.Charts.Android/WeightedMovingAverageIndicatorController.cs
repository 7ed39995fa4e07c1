/*
 * Keeps a native Android weighted moving average indicator matched to its Forms element.
 * ElementPropertyChanged calls the base handler first. It then forwards Style through an owned
 * LineIndicatorStyleController, ValueLevel through ToNative, and PointsCount by direct copy.
 */
using System.ComponentModel;
using Android.Content;
using NWeightedMovingAverageIndicator = DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class WeightedMovingAverageIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// Created once per controller from the Android context, and disposed by this controller.
        /// </summary>
        readonly LineIndicatorStyleController styleController;

        public new WeightedMovingAverageIndicator Element {
            get { return (WeightedMovingAverageIndicator)base.Element; }
        }

        public new NWeightedMovingAverageIndicator NativeElement {
            get { return (NWeightedMovingAverageIndicator)base.NativeElement; }
        }

        public WeightedMovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// Property names not in the switch cause no native update. Each case string must equal the
        /// element's property name exactly.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // ToNative translates the Forms value level into the native library's type.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    // Copied without any range check in this class.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NWeightedMovingAverageIndicator();
        }

        /// <summary>
        /// The IsDisposed guard keeps a repeated Dispose from disposing the style controller again
        /// after the base cleanup.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
