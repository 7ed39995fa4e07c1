/*
 * Mirrors a Forms AverageTrueRangeIndicator onto a native Android indicator. The base controller
 * routes property changes to ElementPropertyChanged, and this class copies Style and PointsCount
 * onto the native object. Style values are converted by a LineIndicatorStyleController that this
 * instance owns.
 */
using System.ComponentModel;
using Android.Content;
using NAverageTrueRangeIndicator = DevExpress.Xamarin.Android.Charts.AverageTrueRangeIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class AverageTrueRangeIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// Created once in the constructor from the Android context, and released by this
        /// controller's Dispose.
        /// </summary>
        readonly LineIndicatorStyleController styleController;

        public new AverageTrueRangeIndicator Element {
            get { return (AverageTrueRangeIndicator)base.Element; }
        }

        public new NAverageTrueRangeIndicator NativeElement {
            get { return (NAverageTrueRangeIndicator)base.NativeElement; }
        }

        public AverageTrueRangeIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// Names not listed in the switch leave the native indicator unchanged here. Each literal
        /// must match the element's property name exactly, including case.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    // UpdateElement returns the native style object, and the cast narrows it to
                    // the line indicator style that the native property expects.
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "PointsCount":
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NAverageTrueRangeIndicator();
        }

        /// <summary>
        /// Base cleanup runs first. The IsDisposed check stops a repeated Dispose call from
        /// disposing the style controller a second time.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
