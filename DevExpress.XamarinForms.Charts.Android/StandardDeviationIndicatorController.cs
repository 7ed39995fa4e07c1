/*
 * Keeps a native Android standard deviation indicator aligned with its Forms element. After the
 * base handler runs, a matching property name updates Style through an owned
 * LineIndicatorStyleController, ValueLevel through ToNative, or PointsCount by direct copy.
 */
using System.ComponentModel;
using Android.Content;
using NStandardDeviationIndicator = DevExpress.Xamarin.Android.Charts.StandardDeviationIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class StandardDeviationIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        /// <summary>
        /// Narrows the base element. It throws InvalidCastException if the element is not a
        /// StandardDeviationIndicator.
        /// </summary>
        public new StandardDeviationIndicator Element {
            get { return (StandardDeviationIndicator)base.Element; }
        }

        public new NStandardDeviationIndicator NativeElement {
            get { return (NStandardDeviationIndicator)base.NativeElement; }
        }

        public StandardDeviationIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// Unmatched property names leave NativeElement unchanged.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "ValueLevel":
                    // ToNative converts the Forms value level into the native type before it is
                    // assigned.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case "PointsCount":
                    // No range check is made in this class before the count reaches the native
                    // indicator.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NStandardDeviationIndicator();
        }

        /// <summary>
        /// A repeated Dispose call skips the style controller once it reports IsDisposed.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
