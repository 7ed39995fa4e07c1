/*
 * Defines a CalculatedSeries with a ValueLevel defaulting to Auto, an integer count defaulting to
 * 14 and a line style defaulting to null. The static fields register the bindable properties, and
 * the instance properties only forward to GetValue and SetValue, so the stored value is shared
 * between bindings and code.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class RelativeStrengthIndexIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RelativeStrengthIndexIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto, BindingMode.OneWay, null, null, null, null, null);
        /// <summary>
        /// Reading PointsCount before any assignment unboxes this default and gives 14, and OneWay
        /// means a binding without an explicit mode only feeds values in.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RelativeStrengthIndexIndicator, int>(o => o.PointsCount, 14, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RelativeStrengthIndexIndicator, LineIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public ValueLevel ValueLevel { get => (ValueLevel)GetValue(ValueLevelProperty); set => SetValue(ValueLevelProperty, value); }
        public int PointsCount { get => (int)GetValue(PointsCountProperty); set => SetValue(PointsCountProperty, value); }
        public LineIndicatorStyle Style { get => (LineIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
