/*
 * Bridges a Forms ChaikinsVolatilityIndicator to the native Android indicator of the same name.
 * CreateNativeElement supplies the native object, and ElementPropertyChanged forwards Style and
 * PointsCount changes to it. Style goes through a LineIndicatorStyleController owned by this
 * instance.
 */
using System.ComponentModel;
using Android.Content;
using NChaikinsVolatilityIndicator = DevExpress.Xamarin.Android.Charts.ChaikinsVolatilityIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class ChaikinsVolatilityIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        /// <summary>
        /// Casts the base element. If the element is of any other type, reading this property
        /// throws InvalidCastException.
        /// </summary>
        public new ChaikinsVolatilityIndicator Element {
            get { return (ChaikinsVolatilityIndicator)base.Element; }
        }

        public new NChaikinsVolatilityIndicator NativeElement {
            get { return (NChaikinsVolatilityIndicator)base.NativeElement; }
        }

        public ChaikinsVolatilityIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                // Only Style and PointsCount are forwarded. A change to any other property is left
                // to the base handler that ran above.
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "PointsCount":
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NChaikinsVolatilityIndicator();
        }

        /// <summary>
        /// The owned style controller is disposed after the base cleanup, and only while it does
        /// not yet report IsDisposed.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
