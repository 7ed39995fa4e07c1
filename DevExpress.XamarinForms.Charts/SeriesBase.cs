/*
 * Holds the settings shared by every chart series: a display name, a legend text pattern, and
 * whether the series is shown on the chart and in the legend. Each property reads and writes
 * through its static BindableProperty, so values can be set directly, in XAML or by binding.
 */
using System.Linq.Expressions;
using System.Xml.Serialization;
using Xamarin.Forms;
using static DevExpress.XamarinForms.Charts.ChartsBindingUtils;

namespace DevExpress.XamarinForms.Charts
{
    public abstract class SeriesBase : ChartElement
    {
        /// <summary>
        /// Each field pairs a property selector with a default value and one-way binding; the name
        /// and the pattern start as empty strings rather than null.
        /// </summary>
        public static readonly BindableProperty DisplayNameProperty = ChartsInstance.CreateBindableProperty<SeriesBase, string>(o => o.DisplayName, string.Empty, BindingMode.OneWay);
        public static readonly BindableProperty LegendTextPatternProperty = ChartsInstance.CreateBindableProperty<SeriesBase, string>(o => o.LegendTextPattern, string.Empty, BindingMode.OneWay);
        /// <summary>
        /// Both visibility flags start true, so a new series is drawn and listed in the legend
        /// unless turned off.
        /// </summary>
        public static readonly BindableProperty VisibleProperty = ChartsInstance.CreateBindableProperty<SeriesBase, bool>(o => o.Visible, true, BindingMode.OneWay);
        public static readonly BindableProperty VisibleInLegendProperty = ChartsInstance.CreateBindableProperty<SeriesBase, bool>(o => o.VisibleInLegend, true, BindingMode.OneWay);

        public string DisplayName {
            get { return (string)GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }
        public string LegendTextPattern {
            get { return (string)GetValue(LegendTextPatternProperty); }
            set { SetValue(LegendTextPatternProperty, value); }
        }
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
        public bool VisibleInLegend {
            get { return (bool)GetValue(VisibleInLegendProperty); }
            set { SetValue(VisibleInLegendProperty, value); }
        }
        /// <summary>
        /// The constructor is protected, so only derived series types can be created.
        /// </summary>
        protected SeriesBase() { }
    }
}
