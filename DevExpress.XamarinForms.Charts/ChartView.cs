namespace DevExpress.XamarinForms.Charts {
    using System.Collections.Generic;
    using DevExpress.XamarinForms.Charts.Internal;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Windows.Input;
    using Xamarin.Forms;

    /// <summary>
    /// Represents a chart with Cartesian or Polar coordinates.
    /// </summary>
    public class ChartView : ChartBaseView {
        static readonly BindablePropertyKey SeriesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly((ChartView o) => o.Series, null);
        public static readonly BindableProperty SeriesProperty = SeriesPropertyKey.BindableProperty;
        public static readonly BindableProperty AxisMaxZoomPercentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.AxisMaxZoomPercent, 0d);
        public static readonly BindableProperty AxisXNavigationModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.AxisXNavigationMode, AxisNavigationMode.None);
        public static readonly BindableProperty AxisYNavigationModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.AxisYNavigationMode, AxisNavigationMode.None);
        public static readonly BindableProperty AxisXProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.AxisX, null);
        public static readonly BindableProperty AxisYProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.AxisY, null);
        public static readonly BindableProperty HintProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.Hint, null);
        public static readonly BindableProperty ChartStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.ChartStyle, null);

        /// <summary>
        /// Identifies the Rotated bindable property.
        /// </summary>
        public static readonly BindableProperty RotatedProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.Rotated, false);
        public static readonly BindableProperty ScrollIndicatorsEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartView o) => o.ScrollIndicatorsEnabled, true);


        protected override IList<object> GetDataItemsByInfo(params SeriesPointInfo[] itemsInfo) {
            IList<object> result = new List<object>();
            foreach(SeriesPointInfo itemInfo in itemsInfo) {
                Series series = Series[itemInfo.SeriesIndex];
                if(itemInfo.DataPointIndices != null && itemInfo.DataPointIndices.Length > 0) {
                    IXYSeriesDataOwner lineSeriesDataOwner = series as IXYSeriesDataOwner;
                    if(lineSeriesDataOwner != null) {
                        IXYSeriesData data = lineSeriesDataOwner.Data;
                        foreach(int pointIndex in itemInfo.DataPointIndices) {
                            object key = data.GetKey(pointIndex);
                            result.Add(key);
                        }
                    }
                }
                else
                    result.Add(series);
            }
            return result;
        }

        protected override IList<SeriesPointData> GetFormsInfoByInfo(params SeriesPointInfo[] itemsInfo) {
            IList<SeriesPointData> result = new List<SeriesPointData>();
            foreach(SeriesPointInfo itemInfo in itemsInfo) {
                Series series = Series[itemInfo.SeriesIndex];
                IList<object> data = new List<object>();
                if(itemInfo.DataPointIndices != null && itemInfo.DataPointIndices.Length > 0) {
                    IXYSeriesDataOwner lineSeriesDataOwner = series as IXYSeriesDataOwner;
                    if(lineSeriesDataOwner != null) {
                        IXYSeriesData seriesData = lineSeriesDataOwner.Data;
                        foreach(int pointIndex in itemInfo.DataPointIndices) {
                            data.Add(seriesData.GetKey(pointIndex));
                        }
                    }
                }
                result.Add(new SeriesPointData(series, data));
            }
            return result;
        }
        #region properties
        /// <summary>
        /// Gets a collection of series displayed by the chart.
        /// </summary>
        public SeriesCollection Series {
            get { return (SeriesCollection)GetValue(SeriesProperty); }
        }

        /// <summary>
        /// Gets or sets the maximum zoom level of an arbitrary axis.
        /// </summary>
        public double AxisMaxZoomPercent {
            get { return (double) GetValue(AxisMaxZoomPercentProperty); }
            set { SetValue(AxisMaxZoomPercentProperty, value); }
        }

        /// <summary>
        /// Gets or sets the navigation mode for the Arguments axis of the chart.
        /// </summary>
        public AxisNavigationMode AxisXNavigationMode {
            get { return (AxisNavigationMode)GetValue(AxisXNavigationModeProperty); }
            set { SetValue(AxisXNavigationModeProperty, value); }
        }
        /// <summary>
        /// Gets or sets the navigation mode for the Values axis of the chart.
        /// </summary>
        public AxisNavigationMode AxisYNavigationMode {
            get { return (AxisNavigationMode)GetValue(AxisYNavigationModeProperty); }
            set { SetValue(AxisYNavigationModeProperty, value); }
        }
        /// <summary>
        /// Gets or sets the axis X displayed by the chart.
        /// </summary>
        public AxisX AxisX {
            get { return (AxisX)GetValue(AxisXProperty); }
            set { SetValue(AxisXProperty, value); }
        }
        /// <summary>
        /// Gets or sets the Y-axis displayed by the chart.
        /// </summary>
        public NumericAxisY AxisY {
            get { return (NumericAxisY)GetValue(AxisYProperty); }
            set { SetValue(AxisYProperty, value); }
        }
        /// <summary>
        /// Gets or sets the Hint of the chart.
        /// </summary>
        public Hint Hint {
            get { return (Hint)GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }
        /// <summary>
        /// Gets or sets the Chart Style of the chart.
        /// </summary>
        public ChartStyle ChartStyle {
            get { return (ChartStyle)GetValue(ChartStyleProperty); }
            set { SetValue(ChartStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that specifies whether it is necessary to rotate the chart, i.e. to display it with the orientation different from the default orientation, for which X-axis is horizontal.
        /// </summary>
        public bool Rotated {
            get { return (bool)GetValue(RotatedProperty); }
            set { SetValue(RotatedProperty, value); }
        }
        /// <summary>
        /// Gets or sets a value that specifies whether scroll indicators are displayed or hidden.
        /// </summary>
        /// <value>
        /// <b>true</b>, if scroll indicators are displayed; otherwise, <b>false</b>.
        /// </value>
        public bool ScrollIndicatorsEnabled {
            get { return (bool)GetValue(ScrollIndicatorsEnabledProperty); }
            set { SetValue(ScrollIndicatorsEnabledProperty, value); }
        }
        /// <summary>
        /// Gets a command that shows a hint at a specified screen coordinate.
        /// </summary>
        public ICommand ShowHintCommand { get; private set; }
        /// <summary>
        /// Gets a command that hides the Hint.
        /// </summary>
        public ICommand HideHintCommand { get; private set; }
        #endregion

        public ChartView() {
            SetValue(SeriesPropertyKey, new SeriesCollection());
            ShowHintCommand = new ShowHintCommand(this);
            HideHintCommand = new HideHintCommand(this);
        }
    }
}
