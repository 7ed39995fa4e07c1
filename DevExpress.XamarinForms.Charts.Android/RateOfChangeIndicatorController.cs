/*
 * Maps a Forms RateOfChangeIndicator onto the native Android indicator. ElementPropertyChanged
 * defers to the base handler first, then forwards Style through an owned
 * LineIndicatorStyleController, ValueLevel through ToNative, and PointsCount unchanged.
 */
using System.ComponentModel;
using Android.Content;
using NRateOfChangeIndicator = DevExpress.Xamarin.Android.Charts.RateOfChangeIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class RateOfChangeIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        /// <summary>
        /// Casts the base element. If it is not a RateOfChangeIndicator, reading this property
        /// throws InvalidCastException.
        /// </summary>
        public new RateOfChangeIndicator Element {
            get { return (RateOfChangeIndicator)base.Element; }
        }

        public new NRateOfChangeIndicator NativeElement {
            get { return (NRateOfChangeIndicator)base.NativeElement; }
        }

        public RateOfChangeIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// A change with no matching case leaves the native indicator as it was.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    // Copied with no range check in this class.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NRateOfChangeIndicator();
        }

        /// <summary>
        /// The owned style controller is released after the base cleanup, and only once.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
