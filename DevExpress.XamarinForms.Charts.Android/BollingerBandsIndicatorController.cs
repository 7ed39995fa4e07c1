/*
 * Keeps a native Android Bollinger bands indicator in step with its Forms element. Each change
 * reported to ElementPropertyChanged is matched by property name, and the value is copied or
 * converted onto NativeElement. An owned BollingerBandsIndicatorStyleController turns the Forms
 * style into the native style type, and it is released in Dispose after the base cleanup.
 */
using System.ComponentModel;
using Android.Content;
using NIndicator = DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator;
using NBollingerBandsIndicatorStyle = DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class BollingerBandsIndicatorController : CalculatedSeriesController {

        readonly BollingerBandsIndicatorStyleController styleController;

        public new BollingerBandsIndicator Element {
            get { return (BollingerBandsIndicator)base.Element; }
        }

        public new NIndicator NativeElement {
            get { return (NIndicator)base.NativeElement; }
        }

        public BollingerBandsIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new BollingerBandsIndicatorStyleController(context);
        }

        /// <summary>
        /// The base handler runs before the switch, so its handling of the event comes before these
        /// indicator-specific updates. A name with no case changes nothing here.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NBollingerBandsIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // ValueLevel is not assigned directly. ToNative maps it to the value-level
                    // type used by the native property.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
                case "StandardDeviationMultiplier":
                    // The multiplier is copied unchanged, with no range check in this controller.
                    NativeElement.StandardDeviationMultiplier = Element.StandardDeviationMultiplier;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NIndicator();
        }

        /// <summary>
        /// The IsDisposed guard means a second Dispose call does not dispose the style controller
        /// again.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
