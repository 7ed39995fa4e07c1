/*
 * Gives candlestick series a Style property typed as CandleStickSeriesStyle. Data, Label and the
 * high, low, open and close value kinds all come from FinancialSeries.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;

namespace DevExpress.XamarinForms.Charts
{
    public class CandleStickSeries : FinancialSeries
    {
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CandleStickSeries, CandleStickSeriesStyle>(x => x.Style);

        public CandleStickSeriesStyle Style
        {
            get
            {
                return (CandleStickSeriesStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }
}
