/*
 * Links a Forms MedianPriceIndicator to a native Android one. Style is the only property this
 * class forwards, and it is converted by an owned LineIndicatorStyleController.
 */
using System.ComponentModel;
using Android.Content;
using NIndicator = DevExpress.Xamarin.Android.Charts.MedianPriceIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class MedianPriceIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        public new MedianPriceIndicator Element {
            get { return (MedianPriceIndicator)base.Element; }
        }

        public new NIndicator NativeElement {
            get { return (NIndicator)base.NativeElement; }
        }

        public MedianPriceIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// The switch has only the Style case. Every other name reaching here is ignored by this
        /// class once the base handler has run.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
            }
        }

        /// <summary>
        /// NIndicator is the alias for the native MedianPriceIndicator, so the cast in
        /// NativeElement matches this object.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NIndicator();
        }

        /// <summary>
        /// The IsDisposed check prevents a second disposal of the style controller if Dispose is
        /// called again.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
