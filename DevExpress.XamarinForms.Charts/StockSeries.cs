/*
 * Gives stock series a Style property of type StockSeriesStyle. Everything else, including Data,
 * Label and the four value kinds, comes from FinancialSeries.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;

namespace DevExpress.XamarinForms.Charts
{
    public class StockSeries : FinancialSeries
    {
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeries, StockSeriesStyle>(x => x.Style);

        public StockSeriesStyle Style
        {
            get
            {
                return (StockSeriesStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }
}
