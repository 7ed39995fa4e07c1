// Stands in for the native data grid's models and the interfaces through which it asks the Forms side for data and views
// (bindings DevExpress.XamarinAndroid.Grid): plain classes keeping what the renderer hands them.
using Android.Content;
using Android.Graphics;
using AView = Android.Views.View;

namespace DevExpress.XamarinAndroid.Grid {
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum FixedStyle { None, Left, Right }
	public enum TextLineBreakMode { NoWrap, WordWrap, CharacterWrap, HeadTruncation, TailTruncation, MiddleTruncation }
	public enum ContentAlignment { Start, Center, End }

	public interface IDataProvider {
		int RowCount { get; }
		bool IsGroupRow(int rowIndex);
		string GetGroupRowText(int rowIndex);
		object GetCellValue(int rowIndex, string fieldName);
		string GetTotalSummaryText(string fieldName);
	}
	public interface IGridAction { }
	public interface ICellViewProvider { AView GetCellView(Context context, int rowIndex); }
	public interface ICellEditorViewProvider { AView GetEditorView(Context context, int rowIndex); }
	public interface IPickerDataProvider { string[] GetItems(); }
	public interface IColumnHeaderViewProvider { AView GetColumnHeaderView(Context context, int columnIndex); }
	public interface ITotalSummaryViewProvider {
		AView GetTotalSummaryView(Context context, int columnIndex);
		bool CanGet(int columnIndex);
	}
	public interface IGroupRowViewProvider {
		AView GetView(Context context, int rowIndex);
		void UpdateView(Context context, AView view, int rowIndex);
		bool CanUpdate(int rowIndex);
	}
	public interface IGroupRowValueViewProvider {
		AView GetView(Context context, int rowIndex);
		void UpdateView(Context context, AView view, int rowIndex);
		bool CanUpdate(int rowIndex);
	}
	public interface ISwipeButtonViewProvider { AView GetView(Context context, int rowIndex); }

	// Text and cell appearance (colours ARGB, sizes in pixels).
	public class GridAppearance : Java.Lang.Object {
		public Typeface Typeface { get; set; }
		public int TextColor { get; set; }
		public int TextSize { get; set; }
		public int BackgroundColor { get; set; }
		public int BorderColor { get; set; }
		public Rect Padding { get; set; }
		public int SelectionColor { get; set; }
		public int SelectionTextColor { get; set; }
	}

	public class GridColumnModel : Java.Lang.Object {
		public GridColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle) {
			FieldName = fieldName;
			Caption = caption;
			Width = width;
			SortOrder = sortOrder;
			FixedStyle = fixedStyle;
		}
		public string FieldName { get; }
		public string Caption { get; }
		public int Width { get; }
		public ColumnSortOrder SortOrder { get; }
		public FixedStyle FixedStyle { get; }
		public TextLineBreakMode HeaderCaptionLineBreakMode { get; set; }
		public ContentAlignment HorizontalContentAlignment { get; set; }
		public ContentAlignment VerticalContentAlignment { get; set; }
	}

	public class TextColumnModel : GridColumnModel {
		public TextColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, TextLineBreakMode lineBreakMode, bool isInplace)
			: base(fieldName, caption, width, sortOrder, fixedStyle) {
			LineBreakMode = lineBreakMode;
			IsInplace = isInplace;
		}
		public TextLineBreakMode LineBreakMode { get; }
		public bool IsInplace { get; }
	}
	public class NumberColumnModel : TextColumnModel {
		public NumberColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, TextLineBreakMode lineBreakMode, bool isInplace)
			: base(fieldName, caption, width, sortOrder, fixedStyle, lineBreakMode, isInplace) { }
	}
	public class DateColumnModel : TextColumnModel {
		public DateColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, TextLineBreakMode lineBreakMode, bool isInplace)
			: base(fieldName, caption, width, sortOrder, fixedStyle, lineBreakMode, isInplace) { }
	}
	public class PickerColumnModel : GridColumnModel {
		public PickerColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, IPickerDataProvider dataProvider, bool isInplace)
			: base(fieldName, caption, width, sortOrder, fixedStyle) => DataProvider = dataProvider;
		public IPickerDataProvider DataProvider { get; }
	}
	public class SwitchColumnModel : GridColumnModel {
		public SwitchColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, bool isInplace)
			: base(fieldName, caption, width, sortOrder, fixedStyle) { }
	}
	public class ImageColumnModel : GridColumnModel {
		public ImageColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle)
			: base(fieldName, caption, width, sortOrder, fixedStyle) { }
	}
	public class TemplateColumnModel : GridColumnModel {
		public TemplateColumnModel(string fieldName, string caption, int width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, ICellViewProvider viewProvider, ICellEditorViewProvider editorProvider)
			: base(fieldName, caption, width, sortOrder, fixedStyle) {
			ViewProvider = viewProvider;
			EditorProvider = editorProvider;
		}
		public ICellViewProvider ViewProvider { get; }
		public ICellEditorViewProvider EditorProvider { get; }
	}

	public class SwipeButtonModel : Java.Lang.Object {
		public SwipeButtonModel(bool isStart, ISwipeButtonViewProvider viewProvider) {
			IsStart = isStart;
			ViewProvider = viewProvider;
		}
		public bool IsStart { get; }
		public ISwipeButtonViewProvider ViewProvider { get; }
	}

	public class GridControlModel : Java.Lang.Object {
		public GridControlModel(IDataProvider dataProvider, GridColumnModel[] columns, SwipeButtonModel[] swipeButtons,
			GridAppearance headerAppearance, GridAppearance cellAppearance, GridAppearance totalSummaryAppearance, GridAppearance groupRowAppearance) {
			DataProvider = dataProvider;
			Columns = columns;
			SwipeButtons = swipeButtons;
			HeaderAppearance = headerAppearance;
			CellAppearance = cellAppearance;
			TotalSummaryAppearance = totalSummaryAppearance;
			GroupRowAppearance = groupRowAppearance;
		}
		public IDataProvider DataProvider { get; }
		public GridColumnModel[] Columns { get; }
		public SwipeButtonModel[] SwipeButtons { get; }
		public GridAppearance HeaderAppearance { get; }
		public GridAppearance CellAppearance { get; }
		public GridAppearance TotalSummaryAppearance { get; }
		public GridAppearance GroupRowAppearance { get; }
		public Rect BorderThickness { get; set; }
		public int BorderColor { get; set; }
		public int IndicatorColor { get; set; }
		public int RowHeight { get; set; }
		public int GroupRowHeight { get; set; }
		public int GridHeaderHeight { get; set; }
		public int GridFooterHeight { get; set; }
		public bool IsGridHeaderVisible { get; set; }
		public bool IsGridFooterVisible { get; set; }
		public bool IsLoadMoreEnabled { get; set; }
		public bool IsPullToRefreshEnabled { get; set; }
		public bool IsCascadeUpdateEnabled { get; set; }
		public bool AllowEndFullSwipe { get; set; }
		public bool AllowStartFullSwipe { get; set; }
		public bool VerticalScrollBarVisibility { get; set; }
		public bool HorizontalScrollBarVisibility { get; set; }
		public IColumnHeaderViewProvider ColumnHeaderViewProvider { get; set; }
		public ITotalSummaryViewProvider TotalSummaryViewProvider { get; set; }
		public IGroupRowViewProvider GroupRowViewProvider { get; set; }
		public IGroupRowValueViewProvider GroupRowSummaryViewProvider { get; set; }
		public IGroupRowValueViewProvider GroupRowValueViewProvider { get; set; }
	}
}
