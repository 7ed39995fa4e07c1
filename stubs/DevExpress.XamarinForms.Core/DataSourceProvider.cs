// Stands in for IDataSourceProvider, IDataSourceRow and DataSourceProviderFactory of the shared
// DevExpress.XamarinForms.Core library, as the chart data adapters (002) call them.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Core.Internal {
    public interface IDataSourceRow {
        object DataObject { get; }
        object GetFieldValue(string fieldName);
    }
    public interface IDataSourceProvider {
        int RowCount { get; }
        IDataSourceRow GetRow(int rowHandle, IDataSourceRow reusedRow);
    }
    /// <summary>
    /// Gives a provider for list sources (IList, so List&lt;T&gt;, arrays and observable collections);
    /// any other source gets none (null).
    /// </summary>
    public class DataSourceProviderFactory {
        public static DataSourceProviderFactory Instance { get; } = new DataSourceProviderFactory();
        public IDataSourceProvider Create(object dataSource) {
            IList list = dataSource as IList;
            return list != null ? new ListDataSourceProvider(list) : null;
        }
    }
    class ListDataSourceProvider : IDataSourceProvider {
        readonly IList list;
        public ListDataSourceProvider(IList list) {
            this.list = list;
        }
        public int RowCount { get { return list.Count; } }
        public IDataSourceRow GetRow(int rowHandle, IDataSourceRow reusedRow) {
            ListDataSourceRow row = reusedRow as ListDataSourceRow ?? new ListDataSourceRow();
            row.DataObject = list[rowHandle];
            return row;
        }
    }
    /// <summary>
    /// Reads a field as the row object's property of that name; a missing property reads as null.
    /// </summary>
    class ListDataSourceRow : IDataSourceRow {
        public object DataObject { get; set; }
        public object GetFieldValue(string fieldName) {
            return TypeDescriptor.GetProperties(DataObject)[fieldName]?.GetValue(DataObject);
        }
    }
}
