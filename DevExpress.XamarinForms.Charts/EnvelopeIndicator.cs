/*
 * Defines a CalculatedSeries with four bindable settings: a ValueLevel defaulting to Auto, an
 * integer count defaulting to 20, a double factor defaulting to 0.1 and an envelope style
 * defaulting to null. The static fields register each property once for the type. The instance
 * properties are thin GetValue/SetValue wrappers over those fields, so a value set in code and a
 * value supplied by a binding end up in the same slot.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class EnvelopeIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, int>(o => o.PointsCount, 20, BindingMode.OneWay, null, null, null, null, null);
        /// <summary>
        /// Until a value is set or bound, Factor reads back as 0.1, the double default given here.
        /// </summary>
        public static readonly BindableProperty FactorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, double>(o => o.Factor, 0.1, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, EnvelopeIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public ValueLevel ValueLevel { get => (ValueLevel)GetValue(ValueLevelProperty); set => SetValue(ValueLevelProperty, value); }
        public int PointsCount { get => (int)GetValue(PointsCountProperty); set => SetValue(PointsCountProperty, value); }
        public double Factor { get => (double)GetValue(FactorProperty); set => SetValue(FactorProperty, value); }
        public EnvelopeIndicatorStyle Style { get => (EnvelopeIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
