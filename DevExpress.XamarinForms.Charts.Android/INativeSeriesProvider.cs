/*
 * Lets callers find the native Android series behind a given cross-platform series.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using NativeStock = DevExpress.Xamarin.Android.Charts;

	public interface INativeSeriesProvider {
		NativeStock.Series GetNativeSeries(Series xamarinFormsSeries);
	}
}
