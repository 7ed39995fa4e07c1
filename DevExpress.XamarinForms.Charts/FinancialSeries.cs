/*
 * Holds what CandleStickSeries and StockSeries share: the bound XY data, the label settings and
 * the set of value kinds each series reports. Each of those subclasses adds just a Style property
 * of its own type, so anything common to both belongs here.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;
using System;

namespace DevExpress.XamarinForms.Charts
{
    public abstract class FinancialSeries : Series, IXYSeriesDataOwner
    {
        public static readonly Xamarin.Forms.BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeries, IXYSeriesData>(x => x.Data);
        public static readonly Xamarin.Forms.BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeries, FinancialSeriesLabel>(x => x.Label);

        public IXYSeriesData Data
        {
            get
            {
                return (IXYSeriesData)GetValue(DataProperty);
            }
            set
            {
                SetValue(DataProperty, value);
            }
        }
        public FinancialSeriesLabel Label
        {
            get
            {
                return (FinancialSeriesLabel)GetValue(LabelProperty);
            }
            set
            {
                SetValue(LabelProperty, value);
            }
        }
        /// <summary>
        /// This is an explicit interface member, so it can only be reached through an
        /// IXYSeriesDataOwner reference. ORing the four flags reports that this series uses all
        /// four value kinds at once.
        /// </summary>
        ValueType IXYSeriesDataOwner.SeriesValueTypes
        {
            get
            {
                return ValueType.High | ValueType.Low | ValueType.Open | ValueType.Close;
            }
        }
    }
}
