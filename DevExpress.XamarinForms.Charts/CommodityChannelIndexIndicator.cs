/*
 * Declares a chart series derived from CalculatedSeries with two bindable settings: an integer
 * count that defaults to 14 and a line style that defaults to null. Each CLR property only reads
 * or writes its bindable property, so bindings and direct assignments share one stored value.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class CommodityChannelIndexIndicator : CalculatedSeries {
        /// <summary>
        /// BindingMode.OneWay is the mode a Binding uses when it names none, so values flow from
        /// the source into PointsCount and are not written back.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CommodityChannelIndexIndicator, int>(o => o.PointsCount, 14, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CommodityChannelIndexIndicator, LineIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public int PointsCount { get => (int)GetValue(PointsCountProperty); set => SetValue(PointsCountProperty, value); }
        public LineIndicatorStyle Style { get => (LineIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
