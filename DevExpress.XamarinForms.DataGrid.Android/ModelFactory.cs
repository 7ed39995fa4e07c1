/*
 * Translates DataGridView settings into the native grid's model objects. GetModel is the entry
 * point used on attach: it converts styles, sizes and flags, and creates the header, footer and
 * group row view providers. It also builds one column model per visible column; all of these share
 * a callback that refreshes a row when templated content changes size. GetEditFormColumnModels
 * reuses the same column translation, without inplace editing, for the edit form.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Android.NativeBridge;
using DevExpress.XamarinForms.DataGrid.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Platform.Android;
using Com.Devexpress.Dxgrid.Editform;

namespace DevExpress.XamarinForms.DataGrid.Android {

	public class ModelFactory {
		public static List<GridEditFormViewInfo> GetEditFormColumnModels(DataGridView formsGrid, Context context, ICellDataProvider dataProvider) {
			var editFormColumns = new List<GridEditFormViewInfo>();
			// The models come back in VisibleColumns order, one per column, so index i below pairs
			// each model with its column.
			var nativeColumns = GetGridColumnModels(context, formsGrid, null, dataProvider, false);
			for (int i = 0; i < formsGrid.VisibleColumns.Count; i++) {
				GridColumn gridColumn = formsGrid.VisibleColumns[i];
				// A null or empty EditFormCaption falls back to ActualCaption, the caption the
				// column models use.
				string caption = !string.IsNullOrEmpty(gridColumn.EditFormCaption) ? gridColumn.EditFormCaption : gridColumn.ActualCaption;
				editFormColumns.Add(new GridEditFormViewInfo(nativeColumns[i], caption, gridColumn.ActualIsReadOnly));
			}
			return editFormColumns;
		}

		public static GridControlModel GetModel(DataGridView formsGrid, GridControl gridView, Context context) {
			// Shared by every templated column and group row provider below; it only asks the
			// native grid to refresh the given row.
			Action<int> onTemplateSizeChanged = (rowIndex) => { gridView?.UpdateRow(rowIndex); };
			SwipeButtonModel[] swipeButtonModels = SwipeHelper.CreateSwipeButtonModels(formsGrid, context);
			// The Forms grid itself is the cell data source here, and columns are built for
			// inplace editing.
			var columnModels = GetGridColumnModels(context, formsGrid, onTemplateSizeChanged, formsGrid, true);
			// The four style arguments go in this order: header, cell, total summary and group
			// row. GroupRowViewProvider and GroupRowSummaryViewProvider are left null when their
			// grid templates are unset, while GroupRowValueViewProvider is always created.
			return new GridControlModel(new DataProvider(context, formsGrid), columnModels, swipeButtonModels,
				FormsToNativeConverter.ToNativeCellAppearanceBase(context, formsGrid, formsGrid.GetActualHeaderStyle()),
				FormsToNativeConverter.ToNativeCellAppearance(context, formsGrid, formsGrid.GetActualCellStyle()),
				FormsToNativeConverter.ToNativeCellAppearanceBase(context, formsGrid, formsGrid.GetActualTotalSummaryStyle()), 
				FormsToNativeConverter.ToNativeAppearanceBase(context, formsGrid.GetActualGroupRowStyle())) {
					// Heights pass through ToPixels and are truncated to int, so a RowHeight of 40
					// at density 2.625 becomes 105 pixels. FullSwipeMode flags map independently:
					// EndToStart enables the end swipe and StartToEnd the start swipe, and both
					// can be on.
					BorderThickness = FormsToNativeConverter.ToRect(context, formsGrid.BorderThickness),
					BorderColor = formsGrid.BorderColor.ToNative(),
					IndicatorColor = formsGrid.IndicatorColor.ToNative(),
					RowHeight = (int)(context.ToPixels(formsGrid.RowHeight)),
					GroupRowHeight = (int)(context.ToPixels(formsGrid.GroupRowHeight)),
					IsGridHeaderVisible = formsGrid.IsColumnHeaderVisible,
					GridHeaderHeight = (int)context.ToPixels(formsGrid.ColumnHeaderHeight),
					IsGridFooterVisible = formsGrid.IsTotalSummaryVisible,
					GridFooterHeight = (int)(context.ToPixels(formsGrid.TotalSummaryHeight)),
					IsLoadMoreEnabled = formsGrid.IsLoadMoreEnabled,
					IsPullToRefreshEnabled = formsGrid.IsPullToRefreshEnabled,
					IsCascadeUpdateEnabled = formsGrid.AllowCascadeUpdate,
					ColumnHeaderViewProvider = new ColumnHeaderViewProvider(formsGrid),
					TotalSummaryViewProvider = new TotalSummaryViewProvider(formsGrid),
					GroupRowViewProvider = formsGrid.GroupRowTemplate != null ? new GroupRowViewProvider(formsGrid, onTemplateSizeChanged) : null,
				GroupRowSummaryViewProvider = formsGrid.GroupSummaryTemplate != null ? new GroupRowSummaryViewProvider(formsGrid, onTemplateSizeChanged) : null,
					GroupRowValueViewProvider = new GroupRowValueViewProvider(formsGrid, onTemplateSizeChanged),
					AllowEndFullSwipe = formsGrid.FullSwipeMode.HasFlag(FullSwipeMode.EndToStart),
					AllowStartFullSwipe = formsGrid.FullSwipeMode.HasFlag(FullSwipeMode.StartToEnd),
					VerticalScrollBarVisibility = formsGrid.IsVerticalScrollBarVisible,
					HorizontalScrollBarVisibility = formsGrid.IsHorizontalScrollBarVisible,
				};
		}

		/// <summary>
		/// Makes one native column model per visible column, in order. correctItemsLayout reaches
		/// only template columns, and dataProvider only template and picker columns. isInplace
		/// reaches every type except template and image columns.
		/// </summary>
		static GridColumnModel[] GetGridColumnModels(Context context, DataGridView formsGrid, Action<int> correctItemsLayout, ICellDataProvider dataProvider, bool isInplace) {
			var columnModels = new List<GridColumnModel>();
			foreach (GridColumn gridColumn in formsGrid.VisibleColumns) {
				var gridColumnWidth = gridColumn.ToGridColumnWidth(context);				
				GridColumnModel columnModel;
				// The type tests run in this order, and the first match wins.
				if (gridColumn is TemplateColumn templateColumn) {
					// The same ViewProvider, holding both the display and edit templates, fills
					// both provider arguments of the model.
					var provider = new ViewProvider(context, formsGrid, dataProvider, correctItemsLayout, gridColumn.FieldName, templateColumn.DisplayTemplate, templateColumn.EditTemplate);
					columnModel = new TemplateColumnModel(gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle(), provider, provider);
				}
				else if (gridColumn is CheckBoxColumn) {
					columnModel = new SwitchColumnModel(gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle(), isInplace);
				}
				else if (gridColumn is ImageColumn) {
					columnModel = new ImageColumnModel(gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle());					
				}
				else if (gridColumn is NumberColumn numberCol) {
					columnModel = new NumberColumnModel(
						gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle(),
						numberCol.LineBreakMode.ToNativeLineBreakMode(),
						isInplace);
				}
				else if (gridColumn is DateColumn dateCol) {
					columnModel = new DateColumnModel(
						gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle(),
						dateCol.LineBreakMode.ToNativeLineBreakMode(),
						isInplace);
				}
				else if (gridColumn is PickerColumn pickerCol) {
					columnModel = new PickerColumnModel(
						gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle(),
						new PickerDataProvider(context, pickerCol, dataProvider),
						isInplace);
				}
				else {
					// Any column not matched above must be a TextColumn; any other type throws
					// InvalidCastException here.
					TextColumn textColumn = (TextColumn)gridColumn;
					columnModel = new TextColumnModel(gridColumn.FieldName, gridColumn.ActualCaption, gridColumnWidth, gridColumn.SortOrder.ToColumnSortOrder(), gridColumn.FixedStyle.ToFixedStyle(), textColumn.LineBreakMode.ToNativeLineBreakMode(), isInplace);
				}
				// Caption wrapping and content alignment are applied the same way to every column
				// type.
				columnModel.HeaderCaptionLineBreakMode = gridColumn.HeaderCaptionLineBreakMode.ToNativeLineBreakMode();
				columnModel.HorizontalContentAlignment = gridColumn.HorizontalContentAlignment.ToContentAlignment();
				columnModel.VerticalContentAlignment = gridColumn.VerticalContentAlignment.ToContentAlignment();
				columnModels.Add(columnModel);
			}
			return columnModels.ToArray();
		}
	}
}
