/*
 * Keeps a native pie chart's series in step with a PieSeriesCollection. It holds one
 * PieSeriesController per Forms series in a dictionary keyed by the series object. Update sets the
 * native chart before binding the collection, and every hook relies on that chart.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    class PieSeriesCollectionController : CollectionController {
        DevExpress.Xamarin.Android.Charts.PieChart nativeChart;
        readonly Dictionary<PieSeries, PieSeriesController> seriesControllers = new Dictionary<PieSeries, PieSeriesController>();

        public PieSeriesCollectionController(Context context) : base(context) { }

        protected override void AddAction(IList items) {
            // Creates a new controller for each added series. Adding the same series object twice
            // throws in Dictionary.Add.
            foreach(PieSeries xamarinSeries in items) {
                var nativeSeriesController = PieSeriesController.Create(xamarinSeries, Context);
                seriesControllers.Add(xamarinSeries, nativeSeriesController);
                nativeChart.AddSeries(nativeSeriesController.NativeElement);
            }
        }
        protected override void RemoveAction(IList items) {
            foreach(PieSeries xamarinSeries in items) {
                // The indexer throws for a series that was never added.
                var seriesController = seriesControllers[xamarinSeries];
                nativeChart.RemoveSeries(seriesController.NativeElement);
                seriesControllers.Remove(xamarinSeries);
                // The controller is disposed only after its native series has been detached from
                // the chart.
                seriesController.Dispose();
            }
        }
        protected override void ClearAction() {
            // Also runs from UpdateCollection, so nativeChart must be assigned before then; Update
            // does that first.
            nativeChart.RemoveAllSeries();
            foreach(PieSeriesController seriesController in seriesControllers.Values)
                seriesController.Dispose();
            seriesControllers.Clear();
        }
        public void Update(PieSeriesCollection collection, DevExpress.Xamarin.Android.Charts.PieChart nativeChart) {
            this.nativeChart = nativeChart;
            UpdateCollection(collection);
        }
    }
}
