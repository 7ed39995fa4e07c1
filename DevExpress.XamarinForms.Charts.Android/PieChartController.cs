/*
 * Controller for the pie chart, layered on the shared base handling. It owns child controllers for
 * the pie series collection, pie hint and pie chart style, and on each property-change
 * notification it reassigns the matching native part or converts the selection behavior. The
 * native pie chart is created in texture render mode, like the Cartesian one. Disposal runs the
 * base teardown first, then disposes each child controller that is not already disposed.
 */
using Android.Content;
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class PieChartController : ChartBaseController {
        readonly PieSeriesCollectionController seriesCollectionController;
        readonly PieHintController hintController;
        readonly PieChartStyleController styleController;

        new public PieChartView Element { get { return (PieChartView)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.PieChart NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieChart)base.NativeElement; } }

        public PieChartController(Context context) : base(context) {
            seriesCollectionController = new PieSeriesCollectionController(context);
            hintController = new PieHintController(context);
            styleController = new PieChartStyleController(context);
        }
        /// <summary>
        /// Explode maps directly; every other behavior, including unlisted values, uses hatching.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.SelectionBehavior GetSelectionBehavior() {
            switch(Element.SelectionBehavior) {
                case XamarinForms.Charts.SelectionBehavior.Explode:
                    return DevExpress.Xamarin.Android.Charts.SelectionBehavior.Explode;
                default:
                    return DevExpress.Xamarin.Android.Charts.SelectionBehavior.Hatch;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(PieChartView.Series):
                    // Rebinds the series controller to the current collection and native pie
                    // chart, clearing the native series and replaying every series.
                    seriesCollectionController.Update(Element.Series, NativeElement);
                    break;
                case nameof(PieChartView.Hint):
                    // The returned native object is cast to the pie-specific hint type before
                    // assignment.
                    NativeElement.Hint = (DevExpress.Xamarin.Android.Charts.PieHint)hintController.UpdateElement(Element.Hint);
                    break;
                case nameof(PieChartView.ChartStyle):
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieChartStyle)styleController.UpdateElement(Element.ChartStyle);
                    break;
                case nameof(PieChartView.SelectionBehavior):
                    NativeElement.SelectionBehavior = GetSelectionBehavior();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartBase CreateNativeElement() =>
            new DevExpress.Xamarin.Android.Charts.PieChart(Context, null, 0, DevExpress.Xamarin.Android.Charts.RenderMode.Texture);
        public override void Dispose() {
            base.Dispose();
            if(!seriesCollectionController.IsDisposed)
                seriesCollectionController.Dispose();
            if(!hintController.IsDisposed)
                hintController.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
}
