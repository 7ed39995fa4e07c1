/*
 * Declares a CalculatedSeries whose only own setting is a bindable line style that defaults to
 * null and is read and written through GetValue/SetValue.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class MedianPriceIndicator : CalculatedSeries {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MedianPriceIndicator, LineIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public LineIndicatorStyle Style { get => (LineIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
