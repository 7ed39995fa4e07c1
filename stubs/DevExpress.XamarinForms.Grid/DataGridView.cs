// Stands in for the data grid view (Forms side): rows from ItemsSource, cell values by field name,
// the binding context of template cells (CellData), and total summaries (built-in types and Custom through CalculateCustomSummary).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(string fieldName, bool isTotalSummary)
        {
            FieldName = fieldName;
            IsTotalSummary = isTotalSummary;
        }

        public string FieldName { get; }
        public bool IsTotalSummary { get; }
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public int RowHandle { get; internal set; }
        public object FieldValue { get; internal set; }
        public object TotalValue { get; set; }
    }

    // The binding context of a template cell: the row object as Item, and the cell's value.
    public class CellData
    {
        public CellData(object item, object value)
        {
            Item = item;
            Value = value;
        }

        public object Item { get; }
        public object Value { get; }
    }

    public partial class DataGridView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(DataGridView));
        public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(DataGridView), SelectionMode.Single);
        public static readonly BindableProperty ColumnHeaderStyleProperty = BindableProperty.Create(nameof(ColumnHeaderStyle), typeof(ColumnHeaderStyle), typeof(DataGridView));
        public static readonly BindableProperty CellStyleProperty = BindableProperty.Create(nameof(CellStyle), typeof(CellStyle), typeof(DataGridView));
        public static readonly BindableProperty TotalSummaryStyleProperty = BindableProperty.Create(nameof(TotalSummaryStyle), typeof(TotalSummaryStyle), typeof(DataGridView));

        public event EventHandler<CustomSummaryEventArgs> CalculateCustomSummary;

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public ColumnHeaderStyle ColumnHeaderStyle { get => (ColumnHeaderStyle)GetValue(ColumnHeaderStyleProperty); set => SetValue(ColumnHeaderStyleProperty, value); }
        public CellStyle CellStyle { get => (CellStyle)GetValue(CellStyleProperty); set => SetValue(CellStyleProperty, value); }
        public TotalSummaryStyle TotalSummaryStyle { get => (TotalSummaryStyle)GetValue(TotalSummaryStyleProperty); set => SetValue(TotalSummaryStyleProperty, value); }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public ObservableCollection<GridColumnSummary> TotalSummaries { get; } = new ObservableCollection<GridColumnSummary>();

        // The rows as the items are now (row handle = index).
        public IReadOnlyList<object> Rows => ItemsSource?.Cast<object>().ToList() ?? new List<object>();

        public object GetCellValue(int rowHandle, string fieldName) => GetFieldValue(Rows[rowHandle], fieldName);

        public object GetTotalSummaryValue(GridColumnSummary summary)
        {
            var rows = Rows;
            var values = rows.Select(r => GetFieldValue(r, summary.FieldName)).Where(v => v != null).ToList();
            switch (summary.Type)
            {
                case SummaryType.Custom: return CalculateCustom(summary.FieldName, rows);
                case SummaryType.Count: return rows.Count;
                case SummaryType.Sum: return values.Sum(Convert.ToDecimal);
                case SummaryType.None: return null;
            }
            if (values.Count == 0)
                return null;
            var numbers = values.Select(Convert.ToDecimal);
            return summary.Type == SummaryType.Min ? numbers.Min() : summary.Type == SummaryType.Max ? numbers.Max() : numbers.Average();
        }

        // The total summary text of a column as its DisplayFormat shows it, or null when the column has none.
        public string GetTotalSummaryText(string fieldName)
        {
            var summary = TotalSummaries.FirstOrDefault(s => s.FieldName == fieldName);
            if (summary == null)
                return null;
            var value = GetTotalSummaryValue(summary);
            return string.IsNullOrEmpty(summary.DisplayFormat) ? value?.ToString() : string.Format(summary.DisplayFormat, value);
        }

        object CalculateCustom(string fieldName, IReadOnlyList<object> rows)
        {
            // This stub raises CalculateCustomSummary only for total summaries, and IsTotalSummary
            // is always true here. The library also raises it for group summaries.
            var e = new CustomSummaryEventArgs(fieldName, true) { SummaryProcess = CustomSummaryProcess.Start };
            CalculateCustomSummary?.Invoke(this, e);
            e.SummaryProcess = CustomSummaryProcess.Calculate;
            for (int i = 0; i < rows.Count; i++)
            {
                e.RowHandle = i;
                e.FieldValue = GetFieldValue(rows[i], fieldName);
                CalculateCustomSummary?.Invoke(this, e);
            }
            e.SummaryProcess = CustomSummaryProcess.Finalize;
            CalculateCustomSummary?.Invoke(this, e);
            return e.TotalValue;
        }

        // A field's value: a property path on the row ("A" or "A.B").
        internal static object GetFieldValue(object item, string fieldName)
        {
            foreach (var name in (fieldName ?? "").Split('.'))
                item = item?.GetType().GetProperty(name)?.GetValue(item);
            return item;
        }
    }
}
