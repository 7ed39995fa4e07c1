/*
 * Chooses and tunes how an XY chart's hint appears. A Hint's Behavior takes one HintBehavior
 * subclass: TooltipHintBehavior with its point and series tooltip switches, or
 * CrosshairHintBehavior with its lines, labels, group header, series limit and label position. The
 * crosshair's LabelPosition in turn takes one CrosshairLabelPositionBase subclass, either
 * StaticCrosshairLabelPosition with its own alignments or LineTrackingCrosshairLabelPosition.
 * Every setting is a bindable property kept in its object's property store.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// How the hint of an XY chart shows: as a tooltip or as a crosshair. The defaults (everything shown, no
	/// limit on the series) are a guess.
	/// </summary>
	public abstract class HintBehavior : ChartElement {
	}
	/// <summary>
	/// The two switches are independent and both start true, so point and series tooltips can each
	/// be turned off alone.
	/// </summary>
	public class TooltipHintBehavior : HintBehavior {
		public static readonly BindableProperty ShowPointTooltipProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TooltipHintBehavior, bool>(o => o.ShowPointTooltip, true);
		public static readonly BindableProperty ShowSeriesTooltipProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TooltipHintBehavior, bool>(o => o.ShowSeriesTooltip, true);

		public bool ShowPointTooltip {
			get { return (bool)GetValue(ShowPointTooltipProperty); }
			set { SetValue(ShowPointTooltipProperty, value); }
		}
		public bool ShowSeriesTooltip {
			get { return (bool)GetValue(ShowSeriesTooltipProperty); }
			set { SetValue(ShowSeriesTooltipProperty, value); }
		}
	}
	public class CrosshairHintBehavior : HintBehavior {
		/// <summary>
		/// Each boolean flag of the crosshair is created with true, so every crosshair part starts
		/// shown and is turned off one by one.
		/// </summary>
		public static readonly BindableProperty GroupHeaderVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.GroupHeaderVisible, true);
		/// <summary>
		/// Unlike the boolean flags around it, this pattern is registered with no starting value
		/// passed.
		/// </summary>
		public static readonly BindableProperty GroupHeaderTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, string>(o => o.GroupHeaderTextPattern);
		/// <summary>
		/// Starts at the shared DefaultValues.DefaultInt constant instead of a literal count.
		/// Reading the property alone therefore cannot tell an app-set value equal to that constant
		/// from an unset one.
		/// </summary>
		public static readonly BindableProperty MaxSeriesCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, int>(o => o.MaxSeriesCount, DefaultValues.DefaultInt);
		public static readonly BindableProperty ArgumentLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ArgumentLineVisible, true);
		public static readonly BindableProperty ArgumentLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ArgumentLabelVisible, true);
		public static readonly BindableProperty ValueLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ValueLineVisible, true);
		public static readonly BindableProperty ValueLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ValueLabelVisible, true);
		public static readonly BindableProperty HighlightPointProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.HighlightPoint, true);
		/// <summary>
		/// Typed as the base class so either position kind can be assigned. Which subclass is set
		/// decides how the crosshair labels are placed.
		/// </summary>
		public static readonly BindableProperty LabelPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, CrosshairLabelPositionBase>(o => o.LabelPosition);

		public bool GroupHeaderVisible {
			get { return (bool)GetValue(GroupHeaderVisibleProperty); }
			set { SetValue(GroupHeaderVisibleProperty, value); }
		}
		public string GroupHeaderTextPattern {
			get { return (string)GetValue(GroupHeaderTextPatternProperty); }
			set { SetValue(GroupHeaderTextPatternProperty, value); }
		}
		public int MaxSeriesCount {
			get { return (int)GetValue(MaxSeriesCountProperty); }
			set { SetValue(MaxSeriesCountProperty, value); }
		}
		public bool ArgumentLineVisible {
			get { return (bool)GetValue(ArgumentLineVisibleProperty); }
			set { SetValue(ArgumentLineVisibleProperty, value); }
		}
		public bool ArgumentLabelVisible {
			get { return (bool)GetValue(ArgumentLabelVisibleProperty); }
			set { SetValue(ArgumentLabelVisibleProperty, value); }
		}
		public bool ValueLineVisible {
			get { return (bool)GetValue(ValueLineVisibleProperty); }
			set { SetValue(ValueLineVisibleProperty, value); }
		}
		public bool ValueLabelVisible {
			get { return (bool)GetValue(ValueLabelVisibleProperty); }
			set { SetValue(ValueLabelVisibleProperty, value); }
		}
		public bool HighlightPoint {
			get { return (bool)GetValue(HighlightPointProperty); }
			set { SetValue(HighlightPointProperty, value); }
		}
		public CrosshairLabelPositionBase LabelPosition {
			get { return (CrosshairLabelPositionBase)GetValue(LabelPositionProperty); }
			set { SetValue(LabelPositionProperty, value); }
		}
	}
	/// <summary>
	/// The only position kind with settings: the horizontal and vertical alignment of the crosshair
	/// label, each registered with no starting value passed.
	/// </summary>
	public class StaticCrosshairLabelPosition : CrosshairLabelPositionBase {
		public static readonly BindableProperty HorizontalAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StaticCrosshairLabelPosition, LabelPositionHorizontalAlignment>(o => o.HorizontalAlignment);
		public static readonly BindableProperty VerticalAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StaticCrosshairLabelPosition, LabelPositionVerticalAlignment>(o => o.VerticalAlignment);

		public LabelPositionHorizontalAlignment HorizontalAlignment {
			get { return (LabelPositionHorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
			set { SetValue(HorizontalAlignmentProperty, value); }
		}
		public LabelPositionVerticalAlignment VerticalAlignment {
			get { return (LabelPositionVerticalAlignment)GetValue(VerticalAlignmentProperty); }
			set { SetValue(VerticalAlignmentProperty, value); }
		}
	}
	/// <summary>
	/// Has no properties of its own; assigning an instance to LabelPosition selects this placement
	/// by its type alone.
	/// </summary>
	public class LineTrackingCrosshairLabelPosition : CrosshairLabelPositionBase {
	}
}
