using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// How a series' points read in the chart hint; the pattern's placeholders (such as {L} and {V})
	/// are filled by the native chart.
	/// </summary>
	public abstract class SeriesHintOptionsBase : ChartElement {
		public static readonly BindableProperty PointTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, string>(o => o.PointTextPattern);

		public string PointTextPattern {
			get { return (string)GetValue(PointTextPatternProperty); }
			set { SetValue(PointTextPatternProperty, value); }
		}
	}
	public class SeriesHintOptions : SeriesHintOptionsBase {
	}
	public class PieSeriesHintOptions : SeriesHintOptionsBase {
	}
}
