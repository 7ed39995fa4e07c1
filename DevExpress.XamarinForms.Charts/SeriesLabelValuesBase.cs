/*
 * Carry the values a point label can show, with one class for each series kind. Plain and stacked
 * series get an argument and a value, pie series a label and a value, and financial series a date
 * and four prices. Every class takes the series name and point indexes from the base, and all
 * properties are get-only, so instances cannot change after construction.
 */
namespace DevExpress.XamarinForms.Charts {
    public class SeriesLabelValuesBase {
        /// <summary>
        /// Holds the array that was passed in, not a copy, so later edits the caller makes to that
        /// array show here.
        /// </summary>
        public int[] PointIndex { get; }
        public string SeriesName { get; }

        public SeriesLabelValuesBase(int[] pointIndexes, string seriesName) {
            PointIndex = pointIndexes;
            SeriesName = seriesName;
        }
    }
    public class SeriesLabelValues : SeriesLabelValuesBase {
        public object Argument { get; }
        public double Value { get; }

        public SeriesLabelValues(int[] pointIndexes, string seriesName, object argument, double value)
            : base(pointIndexes, seriesName) {
            Argument = argument;
            Value = value;
        }
    }
    public class StackedSeriesLabelValues : SeriesLabelValues {
        /// <summary>
        /// Adds a percent value to the plain argument and value. Its scale is whatever the creator
        /// passes in.
        /// </summary>
        public double ValueInPercent { get; }

        public StackedSeriesLabelValues(int[] pointIndexes, string seriesName, object argument, double value, double valueInPercent)
            : base(pointIndexes, seriesName, argument, value) {
            ValueInPercent = valueInPercent;
        }
    }
    public class PieSeriesLabelValues : SeriesLabelValuesBase {
        public string Label { get; }
        public double Value { get; }
        public double ValueInPercent { get; }

        public PieSeriesLabelValues(int[] pointIndexes, string seriesName, string label, double value, double valueInPercent)
            : base(pointIndexes, seriesName) {
            Label = label;
            Value = value;
            ValueInPercent = valueInPercent;
        }
    }
    public class FinancialSeriesLabelValues : SeriesLabelValuesBase {
        public System.DateTime Argument { get; }
        public double CloseValue { get; }
        public double HighValue { get; }
        public double LowValue { get; }
        public double OpenValue { get; }

        /// <summary>
        /// Prices are passed in the order high, low, open, close, which differs from the order of
        /// the properties, so callers must match by position.
        /// </summary>
        public FinancialSeriesLabelValues(int[] pointIndexes, string seriesName, System.DateTime argument, double highValue, double lowValue, double openValue, double closeValue)
            : base(pointIndexes, seriesName) {
            Argument = argument;
            HighValue = highValue;
            LowValue = lowValue;
            OpenValue = openValue;
            CloseValue = closeValue;
        }
    }
}
