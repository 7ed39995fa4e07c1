/*
 * Keeps a native Cartesian chart's series in step with a SeriesCollection, holding one
 * SeriesController per Forms series. Controllers are created on first request by
 * GetSeriesController, either when a series is added or when another caller uses the
 * INativeSeriesProvider lookup. Both paths therefore share one controller per series. Each
 * SeriesController is created with the axis repository and this provider.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    class SeriesCollectionController : CollectionController, INativeSeriesProvider {
        readonly AxisControllerRepository axisControllerRepository;
        DevExpress.Xamarin.Android.Charts.Chart nativeChart;
        readonly Dictionary<Series, SeriesController> seriesControllers = new Dictionary<Series, SeriesController>();

        public SeriesCollectionController(AxisControllerRepository repository, Context context) : base(context) { 
            axisControllerRepository = repository;
        }
        /// <summary>
        /// Looks up or creates a controller, so the same Series object gets the same controller
        /// until it is removed or the collection is cleared.
        /// </summary>
        SeriesController GetSeriesController(Series xamarinSeries) {
            if(!seriesControllers.ContainsKey(xamarinSeries)) {
                var nativeSeriesController = SeriesController.Create(xamarinSeries, axisControllerRepository, this, Context);
                seriesControllers.Add(xamarinSeries, nativeSeriesController);
            }
            return seriesControllers[xamarinSeries];
        }
        /// <summary>
        /// Because of the lookup, a series whose controller was already created through the
        /// provider is reused, not duplicated.
        /// </summary>
        protected override void AddAction(IList items) {
            foreach(Series xamarinSeries in items) {
                var nativeSeriesController = GetSeriesController(xamarinSeries);
                nativeChart.AddSeries(nativeSeriesController.NativeElement);
            }
        }
        protected override void RemoveAction(IList items) {
            foreach(Series xamarinSeries in items) {
                // The indexer throws for a series with no controller.
                var seriesController = seriesControllers[xamarinSeries];
                nativeChart.RemoveSeries(seriesController.NativeElement);
                seriesControllers.Remove(xamarinSeries);
                seriesController.Dispose();
            }
        }
        protected override void ClearAction() {
            // Also runs from UpdateCollection, so nativeChart must be assigned before then; Update
            // does that first.
            nativeChart.RemoveAllSeries();
            foreach(SeriesController seriesController in seriesControllers.Values)
                seriesController.Dispose();
            seriesControllers.Clear();
        }
        public void Update(SeriesCollection collection, DevExpress.Xamarin.Android.Charts.Chart nativeChart) {
            this.nativeChart = nativeChart;
            UpdateCollection(collection);
        }
        /// <summary>
        /// Can create a controller for a series that has not been added to the chart yet; its
        /// native series is then reused when the series is added.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.Series INativeSeriesProvider.GetNativeSeries(Series xamarinFormsSeries) =>
            GetSeriesController(xamarinFormsSeries).NativeElement;
    }
}
