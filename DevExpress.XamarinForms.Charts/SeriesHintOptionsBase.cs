/*
 * Per-series hint settings built as a chain of subclasses. The base carries the on/off switch and
 * the point text pattern, and SeriesHintOptions adds a series text pattern. SeriesCrosshairOptions
 * adds the axis line, axis label and in-label switches, while PieSeriesHintOptions adds nothing to
 * the base.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// How a series' points read in the chart hint; the pattern's placeholders (such as {L} and {V})
	/// are filled by the native chart.
	/// </summary>
	public abstract class SeriesHintOptionsBase : ChartElement {
		public static readonly BindableProperty PointTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, string>(o => o.PointTextPattern);
		/// <summary>
		/// Enabled starts true, so these options begin switched on. Both text patterns are
		/// registered with no starting value passed.
		/// </summary>
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, bool>(o => o.Enabled, true);

		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
		public string PointTextPattern {
			get { return (string)GetValue(PointTextPatternProperty); }
			set { SetValue(PointTextPatternProperty, value); }
		}
	}
	public class SeriesHintOptions : SeriesHintOptionsBase {
		public static readonly BindableProperty SeriesTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptions, string>(o => o.SeriesTextPattern);

		public string SeriesTextPattern {
			get { return (string)GetValue(SeriesTextPatternProperty); }
			set { SetValue(SeriesTextPatternProperty, value); }
		}
	}
	/// <summary>
	/// Inherits both text patterns from SeriesHintOptions, and each of its three flags below starts
	/// true.
	/// </summary>
	public class SeriesCrosshairOptions : SeriesHintOptions {
		public static readonly BindableProperty AxisLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(o => o.AxisLabelVisible, true);
		public static readonly BindableProperty AxisLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(o => o.AxisLineVisible, true);
		public static readonly BindableProperty ShowInLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(o => o.ShowInLabel, true);

		public bool AxisLabelVisible {
			get { return (bool)GetValue(AxisLabelVisibleProperty); }
			set { SetValue(AxisLabelVisibleProperty, value); }
		}
		public bool AxisLineVisible {
			get { return (bool)GetValue(AxisLineVisibleProperty); }
			set { SetValue(AxisLineVisibleProperty, value); }
		}
		public bool ShowInLabel {
			get { return (bool)GetValue(ShowInLabelProperty); }
			set { SetValue(ShowInLabelProperty, value); }
		}
	}
	/// <summary>
	/// Adds no members, so pie series get only the switch and the point text pattern, not the
	/// series pattern of the XY classes.
	/// </summary>
	public class PieSeriesHintOptions : SeriesHintOptionsBase {
	}
}
