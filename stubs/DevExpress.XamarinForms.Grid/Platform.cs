// Stands in for the data grid's types (Forms side) that only its Android renderer (004) names: swipe items, the edit
// form, the binding contexts of group rows, totals and swipe items, and the interfaces between the grid and the renderer.
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    [Flags]
    public enum FullSwipeMode { None = 0, StartToEnd = 1, EndToStart = 2, Both = 3 }

    public class GroupRowStyle : GridStyleBase { }

    public class SwipeItem : BindableObject
    {
        public DataTemplate Template { get; set; }
    }

    public record SwipeItemData(SwipeItem SwipeItem, int RowHandle, object Item);

    public record TotalSummaryData(GridColumn Column, object Value, string DisplayText);

    // The values the edit form shows: the edited row's.
    public class EditFormViewModel
    {
        public EditFormViewModel(object item) => Item = item;
        public object Item { get; }
        public object GetValue(string fieldName) => DataGridView.GetFieldValue(Item, fieldName);
    }

    public interface IEditFormController { }

    public class EditFormView : View
    {
        public DataGridView DataGridView { get; set; }
        public object Item { get; set; }
        public EditFormViewModel ViewModel => new EditFormViewModel(Item);
        public IEditFormController EditFormController { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; } = 14;
        public FontAttributes FontAttributes { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public string ErrorFontFamily { get; set; }
        public double ErrorFontSize { get; set; } = 12;
        public FontAttributes ErrorFontAttributes { get; set; }
        public Color ErrorFontColor { get; set; } = Color.Red;
        public Thickness Padding { get; set; } = new Thickness(8);
        public Thickness ItemPadding { get; set; } = new Thickness(4);
        public double ErrorTopOffset { get; set; } = 2;
        public double ErrorMinBottomOffset { get; set; } = 4;
    }
}

namespace DevExpress.XamarinForms.DataGrid.Internal
{
    public record GroupRowData(GridColumn Column, object Value)
    {
        public string GroupText => $"{Column.ActualCaption}: {Value}";
    }

    public interface IGridDataProvider
    {
        GroupRowData GetGroupRowData(int rowIndex, GroupRowData reused);
    }

    public interface ICellDataProvider
    {
        object GetRowItem(int rowHandle);
        object GetCellValue(int rowHandle, string fieldName);
    }

    public interface IGridView { }
}
