using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public abstract class AxisBase : StyledElement {
        public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisHintOptions>(
    o => o.HintOptions, null, BindingMode.OneWay);
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisLabel>(
            o => o.Label, null, BindingMode.OneWay);
        public static readonly BindableProperty LabelTextFormatterProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, IAxisLabelTextFormatter>(
            o => o.LabelTextFormatter, null, BindingMode.OneWay);
        public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisPosition>(
            o => o.Position, AxisPosition.Near, BindingMode.OneWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisStyle>(
            o => o.Style, null, BindingMode.OneWay);
        public static readonly BindableProperty SynchronizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, ChartSynchronizer>(
            o => o.Synchronizer, null, BindingMode.OneWay);
        public static readonly BindableProperty TitleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisTitle>(
            o => o.Title, null, BindingMode.OneWay);
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, bool>(
            o => o.Visible, true, BindingMode.OneWay);
        public static readonly BindableProperty LayoutProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisLayout>(
            o => o.Layout, null, BindingMode.OneWay);

        #region HintOptions

        public AxisHintOptions HintOptions {
            get { return (AxisHintOptions)GetValue(HintOptionsProperty); }
            set { SetValue(HintOptionsProperty, value); }
        }

        #endregion HintOptions

        #region Label

        /// <summary>
        /// Provides access to the axis label settings.
        /// </summary>
        public AxisLabel Label {
            get { return (AxisLabel)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        #endregion Label

        #region LabelTextFormatter

        /// <summary>
        /// Provides access to axis label text formatting settings.
        /// </summary>
        public IAxisLabelTextFormatter LabelTextFormatter {
            get { return (IAxisLabelTextFormatter)GetValue(LabelTextFormatterProperty); }
            set { SetValue(LabelTextFormatterProperty, value); }
        }

        #endregion LabelTextFormatter

        #region Position

        /// <summary>
        /// Gets or sets the value indicating where a charted axis is located.
        /// </summary>
        public AxisPosition Position {
            get { return (AxisPosition)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        #endregion Position

        #region Style

        /// <summary>
        /// Provides access to a charted axis style settings.
        /// </summary>
        public AxisStyle Style {
            get { return (AxisStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }

        #endregion Style

        /// <summary>
        /// Gets or sets a synchronizer object used to synchronize range and scroll positions of axes that belong to separate charts.
        /// </summary>
        public ChartSynchronizer Synchronizer {
            get { return (ChartSynchronizer)GetValue(SynchronizerProperty); }
            set { SetValue(SynchronizerProperty, value); }
        }

        #region Title

        /// <summary>
        /// Provides access to axis title settings.
        /// </summary>
        public AxisTitle Title {
            get { return (AxisTitle)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        #endregion Title

        #region Visible

        /// <summary>
        /// Gets or sets whether the axis is visible in the chart.
        /// </summary>
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        #endregion Visible

        #region Layout

        /// <summary>
        /// Provides access to the distance between an axis and the chart pane border.
        /// </summary>
        public AxisLayout Layout {
            get { return (AxisLayout)GetValue(LayoutProperty); }
            set { SetValue(LayoutProperty, value); }
        }

        #endregion Layout
    }
}
