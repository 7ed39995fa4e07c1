/*
 * Keeps a native Android exponential moving average indicator matched to its Forms element.
 * ElementPropertyChanged lets the base handler act first. It then maps Style through an owned
 * LineIndicatorStyleController, ValueLevel through ToNative, and PointsCount by direct copy.
 */
using System.ComponentModel;
using Android.Content;
using NExponentialMovingAverageIndicator = DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class ExponentialMovingAverageIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// Owned by this controller: it is built in the constructor from the Android context and
        /// disposed in Dispose.
        /// </summary>
        readonly LineIndicatorStyleController styleController;

        public new ExponentialMovingAverageIndicator Element {
            get { return (ExponentialMovingAverageIndicator)base.Element; }
        }

        public new NExponentialMovingAverageIndicator NativeElement {
            get { return (NExponentialMovingAverageIndicator)base.NativeElement; }
        }

        public ExponentialMovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// Unlisted property names fall through without touching the native indicator.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // ToNative converts the Forms ValueLevel into the native library's type before
                    // it is assigned.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    // Copied without validation, so whatever value the element holds reaches the
                    // native indicator.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NExponentialMovingAverageIndicator();
        }

        /// <summary>
        /// Base cleanup runs before the guarded disposal of the owned style controller.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
