/*
 * Mirrors a Forms TriangularMovingAverageIndicator onto a native Android indicator. The base
 * handler sees each property change first. Then Style is converted by an owned
 * LineIndicatorStyleController, ValueLevel by ToNative, and PointsCount is copied as it is.
 */
using System.ComponentModel;
using Android.Content;
using NTriangularMovingAverageIndicator = DevExpress.Xamarin.Android.Charts.TriangularMovingAverageIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class TriangularMovingAverageIndicatorController : CalculatedSeriesController {

        /// <summary>
        /// Owned by this controller: created with the Android context and released in Dispose.
        /// </summary>
        readonly LineIndicatorStyleController styleController;

        public new TriangularMovingAverageIndicator Element {
            get { return (TriangularMovingAverageIndicator)base.Element; }
        }

        public new NTriangularMovingAverageIndicator NativeElement {
            get { return (NTriangularMovingAverageIndicator)base.NativeElement; }
        }

        public TriangularMovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// A change to any unlisted property does nothing here. A misspelled literal would also
        /// silently match nothing.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // The conversion maps the Forms value level to the type that the native
                    // property accepts.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            // Returns a fresh native indicator, which NativeElement casts back to this type.
            return new NTriangularMovingAverageIndicator();
        }

        /// <summary>
        /// The base is disposed first, then the style controller once, thanks to the IsDisposed
        /// check.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
