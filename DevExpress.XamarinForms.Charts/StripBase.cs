/*
 * Collects the settings shared by the date, numeric and category strips: an axis label, a style,
 * legend text, and flags for visibility, legend visibility and whether each limit is enabled. Each
 * setting is a one-way bindable property read and written through GetValue and SetValue, while
 * each subclass adds only a typed MinLimit/MaxLimit pair.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class StripBase : StyledElement {
        /// <summary>
        /// AxisLabel, Style and LegendText default to null, so a strip has no label, style or
        /// legend text until one is assigned or bound.
        /// </summary>
        public static readonly BindableProperty AxisLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, StripAxisLabel>(
            o => o.AxisLabel, null, BindingMode.OneWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, StripStyle>(
            o => o.Style, null, BindingMode.OneWay);
        public static readonly BindableProperty LegendTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, string>(
            o => o.LegendText, null, BindingMode.OneWay);
        /// <summary>
        /// The four flags default to true, so a new strip is shown, is listed in the legend and has
        /// both limits enabled. Each limit flag is a separate property that is independent of the
        /// typed limit values in the subclasses.
        /// </summary>
        public static readonly BindableProperty MaxLimitEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(
            o => o.MaxLimitEnabled, true, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(
            o => o.MinLimitEnabled, true, BindingMode.OneWay);
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(
            o => o.Visible, true, BindingMode.OneWay);
        public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(
            o => o.VisibleInLegend, true, BindingMode.OneWay);
        public StripAxisLabel AxisLabel {
            get { return (StripAxisLabel)GetValue(AxisLabelProperty); }
            set { SetValue(AxisLabelProperty, value); }
        }
        public StripStyle Style {
            get { return (StripStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public string LegendText {
            get { return (string)GetValue(LegendTextProperty); }
            set { SetValue(LegendTextProperty, value); }
        }
        public bool MaxLimitEnabled {
            get { return (bool)GetValue(MaxLimitEnabledProperty); }
            set { SetValue(MaxLimitEnabledProperty, value); }
        }
        public bool MinLimitEnabled {
            get { return (bool)GetValue(MinLimitEnabledProperty); }
            set { SetValue(MinLimitEnabledProperty, value); }
        }
        /// <summary>
        /// Visible and VisibleInLegend are stored separately, so setting Visible to false does not
        /// change VisibleInLegend.
        /// </summary>
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
        public bool VisibleInLegend {
            get { return (bool)GetValue(VisibleInLegendProperty); }
            set { SetValue(VisibleInLegendProperty, value); }
        }
    }
}
