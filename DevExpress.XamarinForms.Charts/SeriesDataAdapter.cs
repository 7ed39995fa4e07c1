/*
 * Adapts a bound data source to XY series data: one argument field, plus a set of value fields
 * that are each tagged with a value type. The argument's scale type (Numeric, DateTime or
 * Qualitative) is detected from the first row and announced through ScaleTypeChanged. Data edits
 * are passed on through the base class's DataChanged event. Changing the data source, the argument
 * field or the value field collection detects the scale again and then raises a Reset. The chart
 * then reads counts, arguments and values by row index through the IXYSeriesData members.
 */
namespace DevExpress.XamarinForms.Charts {
    using System;
    using DevExpress.XamarinForms.Charts.Internal;
    using DevExpress.XamarinForms.Core;
    using DevExpress.XamarinForms.Core.Internal;
    using Xamarin.Forms;
    [ContentProperty("ValueDataMembers")]
    public partial class SeriesDataAdapter : DataSourceAdapterBase, IXYSeriesData, IChangeableSeriesData {
        IDataSourceRow dataSourceRow;
        /// <summary>
        /// Stays Unknown until the first row has a non-null argument value. While it is Unknown,
        /// the adapter reports zero points.
        /// </summary>
        DataSourceScaleType dataSourceType = DataSourceScaleType.Unknown;
        public static readonly BindableProperty ArgumentDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesDataAdapter, string>(o => o.ArgumentDataMember, null, BindingMode.OneWay, propertyChanged: OnDataChanged);
        static readonly private BindablePropertyKey ValueDataMembersPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<SeriesDataAdapter, ValueDataMemberCollection>(o => o.ValueDataMembers, null, BindingMode.OneWay, propertyChanged: OnDataChanged);
        public static readonly BindableProperty ValueDataMembersProperty = ValueDataMembersPropertyKey.BindableProperty;
        static void OnDataChanged(BindableObject obj, object oldValue, object newValue) {
            ((SeriesDataAdapter)obj).OnDataChanged();
        }
        internal DataSourceScaleType DataSourceScaleType { get { return dataSourceType; } }
        public string ArgumentDataMember {
            get { return (string)GetValue(ArgumentDataMemberProperty); }
            set { SetValue(ArgumentDataMemberProperty, value); }
        }
        public ValueDataMemberCollection ValueDataMembers {
            get { return (ValueDataMemberCollection)GetValue(ValueDataMembersProperty); }
        }
        internal event EventHandler ScaleTypeChanged;
        public SeriesDataAdapter() {
            // The collection is created once per adapter and the property is read-only, so callers
            // fill it rather than replace it.
            SetValue(ValueDataMembersPropertyKey, new ValueDataMemberCollection());
        }
        protected override void DataSourceCollectionChanged(object sender, DataChangedEventArgs e) {
            // While the scale is Unknown or the source is empty, an edit only detects the scale
            // again and raises no DataChanged. Once a type is known, edits are forwarded
            // unchanged. Example: adding the first row to an empty list moves the scale from
            // Unknown to the detected type and fires only ScaleTypeChanged.
            if(dataSourceType == DataSourceScaleType.Unknown || DataSourceHolder.RowCount == 0)
                UpdateScaleType();
            else
                RaiseDataChanged(e);
        }
        void RaiseScaleChanged() {
            if(ScaleTypeChanged != null)
                ScaleTypeChanged(this, new EventArgs());
        }
        DataSourceScaleType ConvertToDataType(Type type) {
            // Type.GetTypeCode maps an enum to its underlying integer code, so enum arguments
            // count as Numeric. Bool, char, string and any other object fall to Qualitative.
            switch(Type.GetTypeCode(type)) {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return DataSourceScaleType.Numeric;
                case TypeCode.DateTime:
                    return DataSourceScaleType.DateTime;
                case TypeCode.String:
                default:
                    return DataSourceScaleType.Qualitative;
            }
        }
        DataSourceScaleType DetectArgumentDataType() {
            // Only row 0 decides the scale, so later rows are read with the conversion chosen for
            // the first row.
            var currentRow = (DataSourceHolder != null && DataSourceHolder.RowCount > 0) ? DataSourceHolder.GetRow(0, null) : null;
            if(currentRow != null && !string.IsNullOrEmpty(ArgumentDataMember)) {
                var value = currentRow.GetFieldValue(ArgumentDataMember);
                if(value != null) {
                    Type type = value.GetType();
                    return ConvertToDataType(type);
                }
            }
            return DataSourceScaleType.Unknown;
        }
        void UpdateScaleType() {
            var newType = DetectArgumentDataType();
            if(newType != dataSourceType) {
                dataSourceType = newType;
                RaiseScaleChanged();
            }
        }
        void OnDataChanged() {
            UpdateScaleType();
            RaiseDataChanged(DataChangedEventArgs.Reset());
        }
        protected override void OnDataSourceChanged() {
            base.OnDataSourceChanged();
            OnDataChanged();
        }
        internal SeriesDataType GetSeriesType(ValueType availableValueTypes) {
            ValueType valueDataTypes = ValueType.High | ValueType.Low | ValueType.Open | ValueType.Close;
            // Financial wins when High, Low, Open and Close are all present, even if Weight is
            // also set. Weight alone picks a weighted type by scale, and Unknown falls into the
            // Qualitative branch.
            if(((availableValueTypes & valueDataTypes) == valueDataTypes)) {
                return SeriesDataType.Financial;
            }
            if((availableValueTypes & ValueType.Weight) == ValueType.Weight) {
                switch(dataSourceType) {
                    case DataSourceScaleType.Numeric:
                        return SeriesDataType.WeightedNumeric;
                    case DataSourceScaleType.DateTime:
                        return SeriesDataType.WeightedDateTime;
                    case DataSourceScaleType.Qualitative:
                    default:
                        return SeriesDataType.WeightedQualitative;
                }
            }
            if(dataSourceType.HasFlag(DataSourceScaleType.Unknown))
                return SeriesDataType.Qualitative;
            // The cast maps by the enums' underlying numbers.
            return (SeriesDataType)dataSourceType;
        }

        SeriesDataType IXYSeriesData.GetDataType() {
            // The value types the adapter maps, joined, pick the data type.
            ValueType valueTypes = 0;
            foreach(ValueDataMember member in ValueDataMembers)
                valueTypes |= member.Type;
            return GetSeriesType(valueTypes);
        }
        int IXYSeriesData.GetDataCount() {
            if(dataSourceType == DataSourceScaleType.Unknown || DataSourceHolder == null)
                return 0;
            return DataSourceHolder.RowCount;
        }
        object IXYSeriesData.GetKey(int index) {
            // Passes null rather than the shared row, so the cached dataSourceRow is left as it
            // was.
            var value = DataSourceHolder.GetRow(index, null).DataObject;
            return new DataSourceKey(index, value);
        }
        DateTime IXYSeriesData.GetDateTimeArgument(int index) {
            // Passes the row from the previous call back to GetRow and keeps the result for the
            // next call.
            dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
            return Convert.ToDateTime(dataSourceRow.GetFieldValue(ArgumentDataMember));
        }
        double IXYSeriesData.GetNumericArgument(int index) {
            dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
            return Convert.ToDouble(dataSourceRow.GetFieldValue(ArgumentDataMember));
        }
        string IXYSeriesData.GetQualitativeArgument(int index) {
            dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
            return dataSourceRow.GetFieldValue(ArgumentDataMember).ToString();
        }
        double IXYSeriesData.GetValue(ValueType valueType, int index) {
            dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
            string fieldName = ValueDataMembers.GetMemberByType(valueType);
            // A value type with no mapped field yields 0 instead of failing. For example, asking
            // for Weight when only Value is mapped returns 0.
            if(!string.IsNullOrEmpty(fieldName))
                return Convert.ToDouble(dataSourceRow.GetFieldValue(fieldName));
            return 0;
        }
    }
}
