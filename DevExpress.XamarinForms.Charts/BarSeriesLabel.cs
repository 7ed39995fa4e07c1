/*
 * Defines the label settings for bar series as bindable properties, each a typed getter and setter
 * over a static BindableProperty, so values can come from XAML, bindings or styles.
 * StackedBarSeriesLabel inherits all three settings unchanged, so stacked bars take the same
 * position, style and behavior values.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public class BarSeriesLabel : SeriesLabel
    {
        /// <summary>
        /// Position reads Outside and Behavior reads Moving until set, while Style is created
        /// without a default value argument.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabel, BarSeriesLabelPosition>(o => o.Position, BarSeriesLabelPosition.Outside);
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabel, SeriesLabelStyle>(o => o.Style);
        public static readonly Xamarin.Forms.BindableProperty BehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabel, BarSeriesLabelBehavior>(o => o.Behavior, BarSeriesLabelBehavior.Moving);
        public BarSeriesLabelPosition Position { get { return (BarSeriesLabelPosition)GetValue(PositionProperty); } set { SetValue(PositionProperty, value); } }
        public SeriesLabelStyle Style { get { return (SeriesLabelStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public BarSeriesLabelBehavior Behavior { get { return (BarSeriesLabelBehavior)GetValue(BehaviorProperty); } set { SetValue(BehaviorProperty, value); } }
    }

    public class StackedBarSeriesLabel : BarSeriesLabel
    {

    }
}
