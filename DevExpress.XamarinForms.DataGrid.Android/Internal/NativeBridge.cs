/*
 * Adapters that let the native Android grid pull its data and views from the Forms DataGridView
 * and its edit form. The native side asks by visible row index. DataProvider and ViewProvider turn
 * that index into a row handle with GetRowHandle before reading values, while the edit form's
 * providers read from an EditFormViewModel instead. ViewProvider wraps each template's renderer in
 * a RendererContainer whose callback reports the row back through correctItemsLayout, and the two
 * controllers only hold the native grid and edit form objects.
 */
using System;
using System.Linq;
using Android.Content;
using Com.Devexpress.Dxgrid.Editform;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge {
	// The native grid's rows (by visible index) from the Forms grid: group rows, cell values, total summaries.
	public class DataProvider : Java.Lang.Object, IDataProvider {
		readonly DataGridView grid;
		public DataProvider(Context context, DataGridView grid) {
			this.grid = grid;
		}
		public int RowCount => grid.VisibleRowCount;
		public bool IsGroupRow(int rowIndex) => grid.IsGroupRow(grid.GetRowHandle(rowIndex));
		public string GetGroupRowText(int rowIndex) => ((IGridDataProvider)grid).GetGroupRowData(rowIndex, null).GroupText;
		public object GetCellValue(int rowIndex, string fieldName) => grid.GetCellValue(grid.GetRowHandle(rowIndex), fieldName);
		public string GetTotalSummaryText(string fieldName) => grid.GetTotalSummaryText(fieldName);
	}

	// A template column's cell (display template) and editor (edit template, else the display one), bound to the row's
	// CellData; a cell without a template shows its value.
	public class ViewProvider : ViewProviderBase, ICellViewProvider, ICellEditorViewProvider {
		readonly ICellDataProvider cellDataProvider;
		readonly Action<int> correctItemsLayout;
		readonly string fieldName;
		readonly DataTemplate displayTemplate, editTemplate;

		public ViewProvider(Context context, DataGridView dataGridView, ICellDataProvider cellDataProvider, Action<int> correctItemsLayout, string fieldName, DataTemplate displayTemplate, DataTemplate editTemplate) : base(dataGridView) {
			this.cellDataProvider = cellDataProvider;
			this.correctItemsLayout = correctItemsLayout;
			this.fieldName = fieldName;
			this.displayTemplate = displayTemplate;
			this.editTemplate = editTemplate;
		}

		protected override string DefaultTemplatePath => nameof(CellData.Value);

		public AView GetCellView(Context context, int rowIndex) => GetView(context, rowIndex, displayTemplate);
		public AView GetEditorView(Context context, int rowIndex) => GetView(context, rowIndex, editTemplate ?? displayTemplate);

		/// <summary>
		/// Builds a fresh CellData and container on every call. The lambda captures rowIndex, so a
		/// later layout correction is asked for that same row, and a null correctItemsLayout is
		/// skipped.
		/// </summary>
		AView GetView(Context context, int rowIndex, DataTemplate dataTemplate) {
			int rowHandle = DataGridView.GetRowHandle(rowIndex);
			var cellData = new CellData(cellDataProvider.GetRowItem(rowHandle), cellDataProvider.GetCellValue(rowHandle, fieldName));
			DataTemplate template = GetTemplate(cellData, dataTemplate);
			return new Internal.RendererContainer(context, GetRenderer(context, template, cellData), template, () => correctItemsLayout?.Invoke(rowIndex));
		}
	}

	public class PickerDataProvider : Java.Lang.Object, IPickerDataProvider {
		readonly PickerColumn column;
		public PickerDataProvider(Context context, PickerColumn column, ICellDataProvider cellDataProvider) {
			this.column = column;
		}
		/// <summary>
		/// A null ItemsSource yields an empty array. Otherwise each item becomes its ToString text,
		/// with null items kept as null; for example, items 1, "a" and null give "1", "a" and null.
		/// </summary>
		public string[] GetItems() => column.ItemsSource?.Cast<object>().Select(i => i?.ToString()).ToArray() ?? new string[0];
	}

	/// <summary>
	/// Wraps the Forms grid so native code handed this object can reach it through Grid.
	/// </summary>
	public class GridAction : Java.Lang.Object, IGridAction {
		public GridAction(DataGridView grid) {
			Grid = grid;
		}
		public DataGridView Grid { get; }
	}

	// The edit form's values: the edited row's, from the form's view model.
	public class EditFormDataProvider : Java.Lang.Object, IEditFormDataProvider {
		readonly EditFormViewModel viewModel;
		public EditFormDataProvider(Context context, EditFormViewModel viewModel, DataGridView grid) {
			this.viewModel = viewModel;
		}
		public object GetValue(string fieldName) => viewModel.GetValue(fieldName);
	}

	/// <summary>
	/// Ignores rowHandle: every row resolves to the view model's item and values. A ViewProvider
	/// given this provider therefore shows the edited values rather than the grid's.
	/// </summary>
	public class EditFormCellDataProvider : ICellDataProvider {
		readonly EditFormViewModel viewModel;
		public EditFormCellDataProvider(EditFormViewModel viewModel) {
			this.viewModel = viewModel;
		}
		public object GetRowItem(int rowHandle) => viewModel.Item;
		public object GetCellValue(int rowHandle, string fieldName) => viewModel.GetValue(fieldName);
	}
}

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
	// What the Forms side holds of the native grid and of the native edit form.
	public class GridViewController : IGridView {
		public GridViewController(GridControl grid) {
			Grid = grid;
		}
		public GridControl Grid { get; }
	}

	public class EditFormController : IEditFormController {
		public EditFormController(GridEditFormView form) {
			Form = form;
		}
		public GridEditFormView Form { get; }
	}
}
