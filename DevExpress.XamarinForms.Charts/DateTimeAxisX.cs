using System;
using System.Linq;

using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Provides properties to customize a datetime axis.
    /// </summary>
    public class DateTimeAxisX : AxisX {
        #region PropertyKeys
        private static readonly BindablePropertyKey constantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<DateTimeAxisX, DateTimeConstantLineCollection>(
            o => o.ConstantLines, null, BindingMode.OneWay);
        private static readonly BindablePropertyKey stripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<DateTimeAxisX, DateTimeStripCollection>(
            o => o.Strips, null, BindingMode.OneWay);
        #endregion

        #region Fields
        public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeRange>(
            o => o.Range, null, BindingMode.OneWay);
        public static readonly BindableProperty ConstantLinesProperty = constantLinesPropertyKey.BindableProperty;
        public static readonly BindableProperty StripsProperty = stripsPropertyKey.BindableProperty;
        public static readonly BindableProperty AggregationTypeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, AggregationType>(
            o => o.AggregationType, AggregationType.Average, BindingMode.OneWay);
        public static readonly BindableProperty GridAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeMeasureUnit>(
            o => o.GridAlignment, DateTimeMeasureUnit.Default, BindingMode.OneWay);
        public static readonly BindableProperty GridOffsetProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, int>(
            o => o.GridOffset, 0, BindingMode.OneWay);
        public static readonly BindableProperty GridSpacingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, int>(
            o => o.GridSpacing, 0, BindingMode.OneWay);
        public static readonly BindableProperty MeasureUnitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeMeasureUnit>(
            o => o.MeasureUnit, DateTimeMeasureUnit.Default, BindingMode.OneWay);
        public static readonly BindableProperty EmptyRangesVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, bool>(
            o => o.EmptyRangesVisible, true, BindingMode.OneWay);
        #endregion

        #region ctors
        public DateTimeAxisX() {
            SetValue(constantLinesPropertyKey, new DateTimeConstantLineCollection());
            SetValue(stripsPropertyKey, new DateTimeStripCollection());
        }
        #endregion

        #region Bindable Properties
        /// <summary>
        /// Gets a collection of constant lines.
        /// </summary>
        public DateTimeConstantLineCollection ConstantLines { get { return (DateTimeConstantLineCollection)GetValue(ConstantLinesProperty); } }

        /// <summary>
        /// Gets a collection of constant strips.
        /// </summary>
        public DateTimeStripCollection Strips { get { return (DateTimeStripCollection)GetValue(StripsProperty); } }

        /// <summary>
        /// Gets or sets the way how datetime values are aggregated relative to the minimum unit specified in the measure unit.
        /// </summary>
        public AggregationType AggregationType {
            get { return (AggregationType)GetValue(AggregationTypeProperty); }
            set { SetValue(AggregationTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the way an axis gridlines should be aligned.
        /// </summary>
        public DateTimeMeasureUnit GridAlignment {
            get { return (DateTimeMeasureUnit)GetValue(GridAlignmentProperty); }
            set { SetValue(GridAlignmentProperty, value); }
        }

        /// <summary>
        /// Gets or sets a number of working units by which an axis gridline position is to be shifted relative to left(right,lower) boundary of an axis range.
        /// </summary>
        public int GridOffset {
            get { return (int)GetValue(GridOffsetProperty); }
            set { SetValue(GridOffsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating how many working units should be between an axis gridlines pair(that is a distance between gridlines measured in terms of 'measure units').
        /// </summary>
        public int GridSpacing {
            get { return (int)GetValue(GridSpacingProperty); }
            set { SetValue(GridSpacingProperty, value); }
        }

        /// <summary>
        /// Gets or sets the unit of measurement to be used to measure the chart across an axis.
        /// </summary>
        public DateTimeMeasureUnit MeasureUnit {
            get { return (DateTimeMeasureUnit)GetValue(MeasureUnitProperty); }
            set { SetValue(MeasureUnitProperty, value); }
        }

        /// <summary>
        /// Gets or sets an axis range.
        /// </summary>
        public DateTimeRange Range {
            get { return (DateTimeRange)GetValue(RangeProperty); }
            set { SetValue(RangeProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether empty ranges between ranges should be displayed.
        /// </summary>
        public bool EmptyRangesVisible {
            get { return (bool)GetValue(EmptyRangesVisibleProperty); }
            set { SetValue(EmptyRangesVisibleProperty, value); }
        }
        #endregion
    }
}
