/*
 * Lets the native chart read Forms series data and call Forms formatting code. Each adapter
 * implements a native interface and forwards every call to the wrapped Forms object, so values are
 * fetched by index when the native side asks and are not copied. XYSeriesDataAdapter.Create picks
 * the adapter from the data's declared type. The weighted variants add only the native interface,
 * because GetValue and GetWeight sit in the shared base. The formatter and the label provider
 * convert native values back to .NET before calling the Forms side.
 */
using System;
using NativeStock = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    // Native (Java-side) views of the Forms data and callbacks: the native chart reads through them.
    class PieSeriesDataAdapter : Java.Lang.Object, NativeStock.IPieSeriesData {
        /// <summary>
        /// Count, label and value of each pie slice index are forwarded straight to the Forms data.
        /// </summary>
        readonly IPieSeriesData data;
        public PieSeriesDataAdapter(IPieSeriesData data) {
            this.data = data;
        }
        public int DataCount { get { return data.GetDataCount(); } }
        public string GetLabel(int index) => data.GetLabel(index);
        public double GetValue(int index) => data.GetValue(index);
    }

    abstract class XYSeriesDataAdapter : Java.Lang.Object, NativeStock.IXYSeriesData {
        public static XYSeriesDataAdapter Create(IXYSeriesData data) {
            // Any SeriesDataType not listed gets the financial adapter, which takes DateTime
            // arguments from its base and adds high, low, open and close values.
            switch(data.GetDataType()) {
                case SeriesDataType.Numeric: return new NumericSeriesDataAdapter(data);
                case SeriesDataType.WeightedNumeric: return new WeightedNumericSeriesDataAdapter(data);
                case SeriesDataType.DateTime: return new DateTimeSeriesDataAdapter(data);
                case SeriesDataType.WeightedDateTime: return new WeightedDateTimeSeriesDataAdapter(data);
                case SeriesDataType.Qualitative: return new QualitativeSeriesDataAdapter(data);
                case SeriesDataType.WeightedQualitative: return new WeightedQualitativeSeriesDataAdapter(data);
                default: return new FinancialSeriesDataAdapter(data);
            }
        }
        protected readonly IXYSeriesData data;
        protected XYSeriesDataAdapter(IXYSeriesData data) {
            this.data = data;
        }
        public int DataCount { get { return data.GetDataCount(); } }
        /// <summary>
        /// Value and weight share one Forms method and differ only by the ValueType selector.
        /// </summary>
        public double GetValue(int index) => data.GetValue(ValueType.Value, index);
        public double GetWeight(int index) => data.GetValue(ValueType.Weight, index);
    }
    class NumericSeriesDataAdapter : XYSeriesDataAdapter, NativeStock.INumericSeriesData {
        public NumericSeriesDataAdapter(IXYSeriesData data) : base(data) { }
        public double GetArgument(int index) => data.GetNumericArgument(index);
    }
    class WeightedNumericSeriesDataAdapter : NumericSeriesDataAdapter, NativeStock.IWeightedNumericSeriesData {
        public WeightedNumericSeriesDataAdapter(IXYSeriesData data) : base(data) { }
    }
    class DateTimeSeriesDataAdapter : XYSeriesDataAdapter, NativeStock.IDateTimeSeriesData {
        public DateTimeSeriesDataAdapter(IXYSeriesData data) : base(data) { }
        /// <summary>
        /// DateTime.MinValue becomes a null Date through ToNative. Other dates become milliseconds
        /// since the Unix epoch, so one day after the epoch gives 86400000.
        /// </summary>
        public Java.Util.Date GetArgument(int index) => data.GetDateTimeArgument(index).ToNative();
    }
    class WeightedDateTimeSeriesDataAdapter : DateTimeSeriesDataAdapter, NativeStock.IWeightedDateTimeSeriesData {
        public WeightedDateTimeSeriesDataAdapter(IXYSeriesData data) : base(data) { }
    }
    class QualitativeSeriesDataAdapter : XYSeriesDataAdapter, NativeStock.IQualitativeSeriesData {
        public QualitativeSeriesDataAdapter(IXYSeriesData data) : base(data) { }
        public string GetArgument(int index) => data.GetQualitativeArgument(index);
    }
    class WeightedQualitativeSeriesDataAdapter : QualitativeSeriesDataAdapter, NativeStock.IWeightedQualitativeSeriesData {
        public WeightedQualitativeSeriesDataAdapter(IXYSeriesData data) : base(data) { }
    }
    class FinancialSeriesDataAdapter : DateTimeSeriesDataAdapter, NativeStock.IFinancialSeriesData {
        public FinancialSeriesDataAdapter(IXYSeriesData data) : base(data) { }
        public double GetHighValue(int index) => data.GetValue(ValueType.High, index);
        public double GetLowValue(int index) => data.GetValue(ValueType.Low, index);
        public double GetOpenValue(int index) => data.GetValue(ValueType.Open, index);
        public double GetCloseValue(int index) => data.GetValue(ValueType.Close, index);
    }

    class AxisLabelTextFormatter : Java.Lang.Object, NativeStock.IAxisLabelTextFormatter {
        readonly IAxisLabelTextFormatter formatter;
        public AxisLabelTextFormatter(IAxisLabelTextFormatter formatter) {
            this.formatter = formatter;
        }
        public string Format(Java.Lang.Object value) => formatter.Format(Java.Interop.JavaHeap.Value(value));
    }
    class SeriesLabelTextProvider : Java.Lang.Object, NativeStock.ISeriesLabelTextProvider {
        readonly ISeriesLabelTextProvider provider;
        public SeriesLabelTextProvider(ISeriesLabelTextProvider provider) {
            this.provider = provider;
        }
        /// <summary>
        /// When the native values carry an argument and a value, both are passed on, with the
        /// argument converted through JavaHeap.Value. Any other SeriesLabelValuesBase yields a base
        /// value object, and the first two constructor arguments are null in both cases.
        /// </summary>
        public string GetText(NativeStock.SeriesLabelValuesBase values) =>
            provider.GetText(values is NativeStock.SeriesLabelValues v ? new SeriesLabelValues(null, null, Java.Interop.JavaHeap.Value(v.Argument), v.Value) : new SeriesLabelValuesBase(null, null));
    }
}
