/*
 * Connects a Forms RegressionLineIndicator to the native Android indicator. Only Style and
 * ValueLevel are forwarded after the base handler runs. Style is converted by an owned
 * LineIndicatorStyleController and ValueLevel by ToNative.
 */
using System.ComponentModel;
using Android.Content;
using NRegressionLineIndicator = DevExpress.Xamarin.Android.Charts.RegressionLineIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class RegressionLineIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        /// <summary>
        /// Casts the base element to the regression line type. Any other element type throws
        /// InvalidCastException when this property is read.
        /// </summary>
        public new RegressionLineIndicator Element {
            get { return (RegressionLineIndicator)base.Element; }
        }

        public new NRegressionLineIndicator NativeElement {
            get { return (NRegressionLineIndicator)base.NativeElement; }
        }

        public RegressionLineIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// There is no PointsCount case here, so only the two listed names update the native
        /// indicator.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // ToNative turns the Forms value level into the native library's type.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NRegressionLineIndicator();
        }

        /// <summary>
        /// Base cleanup runs first. The IsDisposed check then keeps the style controller from being
        /// disposed twice.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
