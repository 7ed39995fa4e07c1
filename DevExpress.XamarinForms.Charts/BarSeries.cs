/*
 * Defines a family of bar series. An abstract base holds the settings every bar kind shares
 * (one-way bound data, bar width, per-point coloring and style) and reports plain values to the
 * data owner interface. The concrete types add a label or a stacking group. The stacked and
 * side-by-side kinds form one inheritance chain, so a side-by-side full stacked series is also a
 * side-by-side stacked series and a stacked series, and inherits StackedGroup and the stacked
 * label.
 */
using System;
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public abstract class BarSeriesBase : Series, IXYSeriesDataOwner {
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, IXYSeriesData>(o => o.Data, null, BindingMode.OneWay);
		public static readonly BindableProperty BarWidthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, double>(o => o.BarWidth, DefaultValues.DefaultDouble);
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, bool>(o => o.ColorEach, false);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, BarSeriesStyle>(o => o.Style, null);
		public IXYSeriesData Data {
			get { return (IXYSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
		public double BarWidth {
			get { return (double)GetValue(BarWidthProperty); }
			set { SetValue(BarWidthProperty, value); }
		}
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public BarSeriesStyle Style {
			get { return (BarSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		ValueType IXYSeriesDataOwner.SeriesValueTypes => ValueType.Value;
	}
	public class BarSeries : BarSeriesBase {
		/// <summary>
		/// BarSeries and StackedBarSeries each register their own LabelProperty with a different
		/// label type; they are siblings, so neither field hides the other.
		/// </summary>
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeries, BarSeriesLabel>(o => o.Label, null);
		public BarSeriesLabel Label {
			get { return (BarSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
	}
	public class StackedBarSeries : BarSeriesBase {
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedBarSeries, StackedBarSeriesLabel>(o => o.Label, null);
		public StackedBarSeriesLabel Label {
			get { return (StackedBarSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
	}
	/// <summary>
	/// Adds no members, so only the type distinguishes it from StackedBarSeries, and as a subclass
	/// it passes any StackedBarSeries type check.
	/// </summary>
	public class FullStackedBarSeries : StackedBarSeries {
	}
	public class SideBySideStackedBarSeries : StackedBarSeries {
		/// <summary>
		/// StackedGroup starts at DefaultValues.DefaultInt and is the only setting the side-by-side
		/// kinds add.
		/// </summary>
		public static readonly BindableProperty StackedGroupProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SideBySideStackedBarSeries, int>(o => o.StackedGroup, DefaultValues.DefaultInt);
		public int StackedGroup {
			get { return (int)GetValue(StackedGroupProperty); }
			set { SetValue(StackedGroupProperty, value); }
		}
	}
	public class SideBySideFullStackedBarSeries : SideBySideStackedBarSeries {
	}
}
