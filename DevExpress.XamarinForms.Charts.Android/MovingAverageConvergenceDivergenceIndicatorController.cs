/*
 * Mirrors a Forms MovingAverageConvergenceDivergenceIndicator onto its native Android counterpart.
 * ElementPropertyChanged runs the base handler first. It then forwards Style through an owned
 * MovingAverageConvergenceDivergenceIndicatorStyleController and ValueLevel through ToNative. The
 * three periods, ShortPeriod, LongPeriod and SignalSmoothingPeriod, are copied directly.
 */
using System.ComponentModel;
using Android.Content;
using NIndicator = DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator;
using NMovingAverageConvergenceDivergenceIndicatorStyle = DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class MovingAverageConvergenceDivergenceIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// This controller produces the native style type that the Style case casts to, not the
        /// line style.
        /// </summary>
        readonly MovingAverageConvergenceDivergenceIndicatorStyleController styleController;

        public new MovingAverageConvergenceDivergenceIndicator Element {
            get { return (MovingAverageConvergenceDivergenceIndicator)base.Element; }
        }

        public new NIndicator NativeElement {
            get { return (NIndicator)base.NativeElement; }
        }

        public MovingAverageConvergenceDivergenceIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new MovingAverageConvergenceDivergenceIndicatorStyleController(context);
        }

        /// <summary>
        /// Each period is its own case and is copied separately. Nothing here checks that
        /// ShortPeriod is below LongPeriod, so any relation between the periods is left to the
        /// element or the native indicator.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NMovingAverageConvergenceDivergenceIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // ToNative maps the Forms value level to the native property's type.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "ShortPeriod":
                    NativeElement.ShortPeriod = Element.ShortPeriod;
                    break;
                case "LongPeriod":
                    NativeElement.LongPeriod = Element.LongPeriod;
                    break;
                case "SignalSmoothingPeriod":
                    NativeElement.SignalSmoothingPeriod = Element.SignalSmoothingPeriod;
                    break;
            }
        }

        /// <summary>
        /// NIndicator is the alias for the native indicator class, so NativeElement's cast matches
        /// what is returned here.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NIndicator();
        }

        /// <summary>
        /// Base cleanup runs first, then the style controller is disposed unless it already reports
        /// IsDisposed.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
