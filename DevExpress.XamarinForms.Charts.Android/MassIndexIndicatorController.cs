/*
 * Adapts a Forms MassIndexIndicator to the native Android indicator. ElementPropertyChanged
 * forwards two separate counts, MovingAveragePointsCount and SumPointsCount, plus Style through an
 * owned LineIndicatorStyleController. The base handler sees every change first.
 */
using System.ComponentModel;
using Android.Content;
using NMassIndexIndicator = DevExpress.Xamarin.Android.Charts.MassIndexIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class MassIndexIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        /// <summary>
        /// Casts the base element. An element of another type throws InvalidCastException when this
        /// property is read.
        /// </summary>
        public new MassIndexIndicator Element {
            get { return (MassIndexIndicator)base.Element; }
        }

        public new NMassIndexIndicator NativeElement {
            get { return (NMassIndexIndicator)base.NativeElement; }
        }

        public MassIndexIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        /// <summary>
        /// The two counts are separate cases, so a change to one never rewrites the other on the
        /// native side. Nothing here checks how the two relate.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "MovingAveragePointsCount":
                    NativeElement.MovingAveragePointsCount = Element.MovingAveragePointsCount;
                    break;
                case "SumPointsCount":
                    NativeElement.SumPointsCount = Element.SumPointsCount;
                    break;
            }
        }

        /// <summary>
        /// Returns a new native mass index indicator, which NativeElement later casts back to this
        /// type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NMassIndexIndicator();
        }

        /// <summary>
        /// The style controller is disposed only after the base cleanup, and only if it is not
        /// already disposed.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
