/*
 * Base for adapters that wrap a bound data source in a DataSourceHolder and pass its change
 * notifications on. Setting DataSource drops the old holder, builds a new one and subscribes the
 * subclass's DataSourceCollectionChanged to it. Subclasses raise DataChanged, which outside code
 * can reach only through IChangeableSeriesData. DataSourceKey pairs a row index with that row's
 * data object.
 */
namespace DevExpress.XamarinForms.Charts {
    using System;
    using DevExpress.XamarinForms.Charts.Internal;
    using DevExpress.XamarinForms.Core;
    using Xamarin.Forms;
    public class DataSourceKey {
        public int Index { get; }
        public object DataObject { get; }
        public DataSourceKey(int index, object dataObject) {
            Index = index;
            DataObject = dataObject;
        }
    }
    public abstract class DataSourceAdapterBase : BindableObject, IChangeableSeriesData, IDisposable {
        public static readonly BindableProperty DataSourceProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DataSourceAdapterBase, object>(o => o.DataSource, null, BindingMode.OneWay, propertyChanged: OnDataSourceChanged);
        DataSourceHolder dataSourceHolder;
        static void OnDataSourceChanged(BindableObject obj, object oldValue, object newValue) {
            ((DataSourceAdapterBase)obj).OnDataSourceChanged();
        }
        protected DataSourceHolder DataSourceHolder { get { return dataSourceHolder; } }
        public object DataSource {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        event DataChangedEventHandler IChangeableSeriesData.DataChanged {
            add { DataChanged += value; }
            remove { DataChanged -= value; }
        }
        /// <summary>
        /// Private, so only this class can fire it, through RaiseDataChanged. Subscribers come in
        /// through the explicit interface event.
        /// </summary>
        private event DataChangedEventHandler DataChanged;
        public void Dispose() {
            DisposeHolder();
        }
        void DisposeHolder() {
            if(dataSourceHolder != null) {
                // Unsubscribes before disposing, so the old source's edits can no longer reach the
                // adapter. After Dispose the holder stays null until DataSource changes again.
                dataSourceHolder.DataSourceChanged -= DataSourceCollectionChanged;
                dataSourceHolder.Dispose();
                dataSourceHolder = null;
            }
        }
        protected abstract void DataSourceCollectionChanged(object sender, DataChangedEventArgs e);
        protected virtual void OnDataSourceChanged() {
            DisposeHolder();
            // A holder is built even when DataSource is null.
            dataSourceHolder = new DataSourceHolder(DataSource);
            dataSourceHolder.DataSourceChanged += DataSourceCollectionChanged;
        }
        protected void RaiseDataChanged(DataChangedEventArgs e) {
            if(DataChanged != null)
                DataChanged(this, e);
        }
    }
}
