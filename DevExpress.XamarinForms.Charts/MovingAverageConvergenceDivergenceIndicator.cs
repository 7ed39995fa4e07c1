/*
 * Defines a CalculatedSeries with five bindable settings: a ValueLevel defaulting to Auto, three
 * integer periods and a dedicated style type. The periods default to 12 (short), 26 (long) and 9
 * (signal smoothing), and the style defaults to null. Every CLR property simply forwards to its
 * registered bindable property, so each setting can be bound in XAML or assigned in code.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class MovingAverageConvergenceDivergenceIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto, BindingMode.OneWay, null, null, null, null, null);
        /// <summary>
        /// ShortPeriod and LongPeriod are stored independently: nothing here checks that the short
        /// value stays below the long one, so assigning 30 and 26 is kept as given.
        /// </summary>
        public static readonly BindableProperty ShortPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(o => o.ShortPeriod, 12, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty LongPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(o => o.LongPeriod, 26, BindingMode.OneWay, null, null, null, null, null);
        /// <summary>
        /// SignalSmoothingPeriod is a third independent count that defaults to 9 and is not tied to
        /// either of the other periods.
        /// </summary>
        public static readonly BindableProperty SignalSmoothingPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(o => o.SignalSmoothingPeriod, 9, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, MovingAverageConvergenceDivergenceIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public ValueLevel ValueLevel { get => (ValueLevel)GetValue(ValueLevelProperty); set => SetValue(ValueLevelProperty, value); }
        public int ShortPeriod { get => (int)GetValue(ShortPeriodProperty); set => SetValue(ShortPeriodProperty, value); }
        public int LongPeriod { get => (int)GetValue(LongPeriodProperty); set => SetValue(LongPeriodProperty, value); }
        public int SignalSmoothingPeriod { get => (int)GetValue(SignalSmoothingPeriodProperty); set => SetValue(SignalSmoothingPeriodProperty, value); }
        /// <summary>
        /// The getter casts to MovingAverageConvergenceDivergenceIndicatorStyle, not
        /// LineIndicatorStyle, matching the type the StyleProperty field was registered with.
        /// </summary>
        public MovingAverageConvergenceDivergenceIndicatorStyle Style { get => (MovingAverageConvergenceDivergenceIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
