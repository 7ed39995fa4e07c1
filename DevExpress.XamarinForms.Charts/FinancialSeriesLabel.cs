/*
 * Label settings for financial series, with Position reading Top until set. FinancialSeries
 * exposes an instance of it through its Label property.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public class FinancialSeriesLabel : SeriesLabel
    {
        public static readonly Xamarin.Forms.BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeriesLabel, FinancialSeriesLabelPosition>(o => o.Position, FinancialSeriesLabelPosition.Top);
        /// <summary>
        /// Unlike Position, Style is created without a default value argument.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeriesLabel, SeriesLabelStyle>(o => o.Style);
        public FinancialSeriesLabelPosition Position { get { return (FinancialSeriesLabelPosition)GetValue(PositionProperty); } set { SetValue(PositionProperty, value); } }
        public SeriesLabelStyle Style { get { return (SeriesLabelStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
