/*
 * Defines a CalculatedSeries with a ValueLevel defaulting to Auto, an integer count defaulting to
 * 14 and a line style defaulting to null. Each is a bindable property registered once per type and
 * read or written through a CLR wrapper.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class RateOfChangeIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RateOfChangeIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto, BindingMode.OneWay, null, null, null, null, null);
        /// <summary>
        /// The count here defaults to 14, unlike the 20 used by the moving-average series, so
        /// reading PointsCount on a new instance returns 14.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RateOfChangeIndicator, int>(o => o.PointsCount, 14, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RateOfChangeIndicator, LineIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public ValueLevel ValueLevel { get => (ValueLevel)GetValue(ValueLevelProperty); set => SetValue(ValueLevelProperty, value); }
        public int PointsCount { get => (int)GetValue(PointsCountProperty); set => SetValue(PointsCountProperty, value); }
        public LineIndicatorStyle Style { get => (LineIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
