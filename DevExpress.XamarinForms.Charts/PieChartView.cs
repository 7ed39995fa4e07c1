/*
 * Pie chart view that owns a PieSeriesCollection, created in the constructor and exposed
 * read-only, and adds pie-specific hint, style and selection behavior settings. It supplies the
 * base class's index-to-data mapping: each SeriesPointInfo picks a series by index, and its point
 * indices are resolved to keys through that series' data. Selection results hold either point keys
 * or the series itself, while hint results always wrap the series with a key list that may be
 * empty.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Collections.Generic;
    using DevExpress.XamarinForms.Charts.Internal;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Xamarin.Forms;

    /// <summary>
    /// Represents a pie chart.
    /// </summary>
    public class PieChartView : ChartBaseView {
        /// <summary>
        /// Only the private key can set Series, which the constructor does once.
        /// </summary>
        static readonly BindablePropertyKey SeriesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly((PieChartView o) => o.Series, null);
        public static readonly BindableProperty SeriesProperty = SeriesPropertyKey.BindableProperty;
        public static readonly BindableProperty ChartStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieChartView o) => o.ChartStyle, null);
        public static readonly BindableProperty HintProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieChartView o) => o.Hint, null);
        /// <summary>
        /// Defaults to exploding the selected slice behavior.
        /// </summary>
        public static readonly BindableProperty SelectionBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieChartView o) => o.SelectionBehavior, SelectionBehavior.Explode);

        /// <summary>
        /// Example: an info with SeriesIndex 1 and DataPointIndices [0, 2] adds the keys of points
        /// 0 and 2 of series 1; an info whose indices are null or empty adds the PieSeries object
        /// itself. Results from all infos are appended in order into one flat list.
        /// </summary>
        protected override IList<object> GetDataItemsByInfo(params SeriesPointInfo[] itemsInfo) {
            IList<object> result = new List<object>();
            foreach(SeriesPointInfo itemInfo in itemsInfo) {
                PieSeries series = Series[itemInfo.SeriesIndex];
                if(itemInfo.DataPointIndices != null && itemInfo.DataPointIndices.Length > 0) {
                    IPieSeriesData data = series.Data;
                    foreach(int pointIndex in itemInfo.DataPointIndices) {
                        object key = data.GetKey(pointIndex);
                        result.Add(key);
                    }
                }
                else
                    result.Add(series);
            }
            return result;
        }

        /// <summary>
        /// Unlike the selection mapping, the series is always included, paired with its point keys;
        /// with null or empty indices the key list is empty rather than the series taking its
        /// place.
        /// </summary>
        protected override IList<SeriesPointData> GetFormsInfoByInfo(params SeriesPointInfo[] itemsInfo) {
            IList<SeriesPointData> result = new List<SeriesPointData>();
            foreach(SeriesPointInfo itemInfo in itemsInfo) {
                PieSeries series = Series[itemInfo.SeriesIndex];
                IList<object> data = new List<object>();
                if(itemInfo.DataPointIndices != null && itemInfo.DataPointIndices.Length > 0) {
                    IPieSeriesData seriesData = series.Data;
                    foreach(int pointIndex in itemInfo.DataPointIndices) {
                        data.Add(seriesData.GetKey(pointIndex));
                    }
                }
                // One SeriesPointData per info, so the result has exactly as many entries as
                // itemsInfo.
                result.Add(new SeriesPointData(series, data));
            }
            return result;
        }
        #region properties
        /// <summary>
        /// Gets a collection of series displayed by the chart.
        /// </summary>
        public PieSeriesCollection Series {
            get { return (PieSeriesCollection)GetValue(SeriesProperty); }
        }
        /// <summary>
        /// Gets or sets the Hint of the chart.
        /// </summary>
        public PieHint Hint {
            get { return (PieHint)GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }
        /// <summary>
        /// Gets or sets chart style of the chart.
        /// </summary>
        public PieChartStyle ChartStyle {
            get { return (PieChartStyle)GetValue(ChartStyleProperty); }
            set { SetValue(ChartStyleProperty, value); }
        }
        /// <summary>
        /// Gets or sets selection behavior of the chart.
        /// </summary>
        public SelectionBehavior SelectionBehavior {
            get { return (SelectionBehavior)GetValue(SelectionBehaviorProperty); }
            set { SetValue(SelectionBehaviorProperty, value); }
        }
        #endregion

        public PieChartView() {
            // The collection must exist before the mapping methods index into Series.
            SetValue(SeriesPropertyKey, new PieSeriesCollection());
        }
    }
}
