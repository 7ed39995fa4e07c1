// Stands in for the data grid view's side that its Android renderer (004) reads: visible rows with group rows
// (grouped by the columns with IsGrouped, groups in ascending order), row handles, templates, appearance values,
// swipe items and the binding contexts of template views.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public partial class DataGridView : ICellDataProvider, IGridDataProvider
    {
        public const int InvalidRowHandle = int.MinValue;
        IGridView gridView;

        /// <summary>
        /// From here to SelectedRowHandle these are plain auto-properties in this stub. In the
        /// library's DataGridView they are bindable properties. So here, setting one raises no
        /// PropertyChanged, and a XAML binding or style setter that targets them neither updates
        /// nor finds a BindableProperty.
        /// </summary>
        public DataTemplate ColumnHeaderContentTemplate { get; set; }
        public DataTemplate GroupRowTemplate { get; set; }
        public DataTemplate GroupSummaryTemplate { get; set; }
        public GroupRowStyle GroupRowStyle { get; set; }
        public ObservableCollection<SwipeItem> StartSwipeItems { get; } = new ObservableCollection<SwipeItem>();
        public ObservableCollection<SwipeItem> EndSwipeItems { get; } = new ObservableCollection<SwipeItem>();
        public FullSwipeMode FullSwipeMode { get; set; }
        public Thickness BorderThickness { get; set; } = new Thickness(1);
        public Color BorderColor { get; set; } = Color.Default;
        public Color IndicatorColor { get; set; } = Color.Default;
        public double RowHeight { get; set; } = 40;
        public double GroupRowHeight { get; set; } = 40;
        public double ColumnHeaderHeight { get; set; } = 40;
        public double TotalSummaryHeight { get; set; } = 40;
        public bool IsColumnHeaderVisible { get; set; } = true;
        public bool IsTotalSummaryVisible { get; set; } = true;
        public bool IsLoadMoreEnabled { get; set; }
        public bool IsPullToRefreshEnabled { get; set; }
        public bool AllowCascadeUpdate { get; set; } = true;
        public bool IsVerticalScrollBarVisible { get; set; } = true;
        public bool IsHorizontalScrollBarVisible { get; set; } = true;
        public int SelectedRowHandle { get; set; } = InvalidRowHandle;
        public IList<GridColumn> VisibleColumns => Columns;

        public ColumnHeaderStyle GetActualHeaderStyle() => ColumnHeaderStyle ?? new ColumnHeaderStyle();
        public CellStyle GetActualCellStyle() => CellStyle ?? new CellStyle();
        public TotalSummaryStyle GetActualTotalSummaryStyle() => TotalSummaryStyle ?? new TotalSummaryStyle();
        public GroupRowStyle GetActualGroupRowStyle() => GroupRowStyle ?? new GroupRowStyle();

        public void SetGridView(IGridView view) => gridView = view;

        public int VisibleRowCount => Layout().handles.Count;
        public int GetRowHandle(int visibleIndex) => Layout().handles[visibleIndex];
        public int GetVisibleIndexByRowHandle(int rowHandle) => Layout().handles.IndexOf(rowHandle);
        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle != InvalidRowHandle;
        public int FindRowByItem(object item) => Rows.ToList().IndexOf(item) is int i && i >= 0 ? i : InvalidRowHandle;
        public object GetRowItem(int rowHandle) => IsGroupRow(rowHandle) ? null : Rows[rowHandle];

        // The binding context of a group row's templates (rowIndex: visible index).
        GroupRowData IGridDataProvider.GetGroupRowData(int rowIndex, GroupRowData reused)
        {
            var (handles, groups) = Layout();
            return groups[-handles[rowIndex] - 1];
        }

        public object GetTotalSummaryModel(int columnIndex)
        {
            var column = VisibleColumns[columnIndex];
            var summary = TotalSummaries.FirstOrDefault(s => s.FieldName == column.FieldName);
            return new TotalSummaryData(column, summary == null ? null : GetTotalSummaryValue(summary), GetTotalSummaryText(column.FieldName));
        }

        public SwipeItemData GetSwipeItemModel(int rowIndex, SwipeItem item)
        {
            int rowHandle = GetRowHandle(rowIndex);
            return new SwipeItemData(item, rowHandle, GetRowItem(rowHandle));
        }

        // Visible rows in order as row handles: the item's index, or -n for the n-th group row (groups[n - 1]).
        (List<int> handles, List<GroupRowData> groups) Layout()
        {
            var rows = Rows;
            var grouped = Columns.Where(c => c.IsGrouped).ToList();
            var handles = new List<int>();
            var groups = new List<GroupRowData>();
            void Add(IEnumerable<int> rowHandles, int level)
            {
                if (level == grouped.Count) { handles.AddRange(rowHandles); return; }
                foreach (var g in rowHandles.GroupBy(h => GetFieldValue(rows[h], grouped[level].FieldName)).OrderBy(g => g.Key))
                {
                    groups.Add(new GroupRowData(grouped[level], g.Key));
                    handles.Add(-groups.Count);
                    Add(g, level + 1);
                }
            }
            Add(Enumerable.Range(0, rows.Count), 0);
            return (handles, groups);
        }
    }
}
