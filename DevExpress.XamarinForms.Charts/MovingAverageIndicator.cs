/*
 * Declares a CalculatedSeries with a ValueLevel defaulting to Auto, an integer count defaulting to
 * 20 and a line style defaulting to null. All three are bindable properties created through the
 * shared ChartsBindingUtils helper and exposed by wrappers.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class MovingAverageIndicator : CalculatedSeries {
        /// <summary>
        /// The lambda points at the matching wrapper property, and Auto is what ValueLevel returns
        /// until a value is set or bound.
        /// </summary>
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageIndicator, int>(o => o.PointsCount, 20, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageIndicator, LineIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public ValueLevel ValueLevel { get => (ValueLevel)GetValue(ValueLevelProperty); set => SetValue(ValueLevelProperty, value); }
        public int PointsCount { get => (int)GetValue(PointsCountProperty); set => SetValue(PointsCountProperty, value); }
        public LineIndicatorStyle Style { get => (LineIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
