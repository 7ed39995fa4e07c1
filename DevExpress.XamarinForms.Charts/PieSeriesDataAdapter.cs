/*
 * Adapts a bound data source to pie series data, reading a label field and a value field from each
 * row by index. Changing the source or either field raises a Reset through DataChanged, while
 * edits inside the source are forwarded as they arrive. The label field gates the data: without it
 * the adapter reports no points.
 */
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.XamarinForms.Charts.Internal;
    using DevExpress.XamarinForms.Core;
    using DevExpress.XamarinForms.Core.Internal;
    using Xamarin.Forms;
    public class PieSeriesDataAdapter : DataSourceAdapterBase, IPieSeriesData {
        public static readonly BindableProperty LabelDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesDataAdapter, string>(o => o.LabelDataMember, null, BindingMode.OneWay, propertyChanged: OnDataChanged);
        public static readonly BindableProperty ValueDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesDataAdapter, string>(o => o.ValueDataMember, null, BindingMode.OneWay, propertyChanged: OnDataChanged);
        static void OnDataChanged(BindableObject obj, object oldValue, object newValue) {
            ((PieSeriesDataAdapter)obj).OnDataChanged();
        }
        public string LabelDataMember {
            get { return (string)GetValue(LabelDataMemberProperty); }
            set { SetValue(LabelDataMemberProperty, value); }
        }
        public string ValueDataMember {
            get { return (string)GetValue(ValueDataMemberProperty); }
            set { SetValue(ValueDataMemberProperty, value); }
        }
        void OnDataChanged() {
            RaiseDataChanged(DataChangedEventArgs.Reset());
        }
        protected override void OnDataSourceChanged() {
            base.OnDataSourceChanged();
            OnDataChanged();
        }
        protected override void DataSourceCollectionChanged(object sender, DataChangedEventArgs e) {
            RaiseDataChanged(e);
        }
        int IPieSeriesData.GetDataCount() {
            // An empty LabelDataMember gives 0 points even when ValueDataMember is set. A missing
            // value field alone still yields points, each with value 0.
            if(string.IsNullOrEmpty(LabelDataMember) || DataSourceHolder == null)
                return 0;
            return DataSourceHolder.RowCount;
        }
        object IPieSeriesData.GetKey(int index) {
            var value = DataSourceHolder.GetRow(index, null).DataObject;
            return new DataSourceKey(index, value);
        }
        string IPieSeriesData.GetLabel(int index) {
            // Passes the cached row back to GetRow and stores the result. GetValue shares the same
            // cached row.
            dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
            return System.Convert.ToString(dataSourceRow.GetFieldValue(LabelDataMember));
        }
        double IPieSeriesData.GetValue(int index) {
            dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
            if(!string.IsNullOrEmpty(ValueDataMember))
                return System.Convert.ToDouble(dataSourceRow.GetFieldValue(ValueDataMember));
            return 0;
        }
        IDataSourceRow dataSourceRow;
    }
}
