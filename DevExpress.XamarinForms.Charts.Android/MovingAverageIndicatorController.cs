/*
 * Keeps a native Android moving average indicator in sync with its Forms element. After the base
 * handler runs, Style is converted by an owned LineIndicatorStyleController, ValueLevel by
 * ToNative, and PointsCount is copied.
 */
using System.ComponentModel;
using Android.Content;
using NMovingAverageIndicator = DevExpress.Xamarin.Android.Charts.MovingAverageIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class MovingAverageIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// Built from the same Android context as the base controller, and owned and disposed here.
        /// </summary>
        readonly LineIndicatorStyleController styleController;

        public new MovingAverageIndicator Element {
            get { return (MovingAverageIndicator)base.Element; }
        }

        public new NMovingAverageIndicator NativeElement {
            get { return (NMovingAverageIndicator)base.NativeElement; }
        }

        public MovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// The case labels are plain strings, so a renamed element property would match no case and
        /// leave the native value stale.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // Conversion is needed because the native ValueLevel uses the native library's
                    // own type.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        /// <summary>
        /// A new native indicator is returned on each call.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NMovingAverageIndicator();
        }

        /// <summary>
        /// The IsDisposed guard makes a second Dispose call skip the style controller.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
