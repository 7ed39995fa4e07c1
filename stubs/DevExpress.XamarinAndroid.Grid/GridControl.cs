// Stands in for the native data grid view (DevExpress.XamarinAndroid.Grid.GridControl): keeps the model the renderer
// sets and draws it as text lines, asking the model's data provider and view providers as the native grid does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using AView = Android.Views.View;

namespace DevExpress.XamarinAndroid.Grid {
	public class GridControl : AView {
		readonly Dictionary<object, AView> recycled = new Dictionary<object, AView>();

		public GridControl(Context context) : base(context) { }

		public GridControlModel Model { get; private set; }
		public IGridAction GridAction { get; private set; }
		public int FocusedRowIndex { get; set; } = -1;
		// Rows laid out anew (UpdateRow), in call order.
		public List<int> UpdatedRows { get; } = new List<int>();

		public void SetGridControlModel(GridControlModel model, IGridAction gridAction) {
			Model = model;
			GridAction = gridAction;
			recycled.Clear();
		}

		public void UpdateRow(int rowIndex) => UpdatedRows.Add(rowIndex);

		// The grid as lines: the column headers, each row (a group row, or its cells), the total summaries.
		// A provider's view is shown through describe; a row with no template view shows the grid's own text.
		public List<string> Draw(Func<AView, string> describe) {
			GridControlModel m = Model;
			IDataProvider data = m.DataProvider;
			var lines = new List<string>();
			string Cells(Func<GridColumnModel, int, string> cell) => string.Join(" | ", m.Columns.Select((c, i) => cell(c, i) ?? ""));
			if(m.IsGridHeaderVisible)
				lines.Add(Cells((c, i) => Text(m.ColumnHeaderViewProvider?.GetColumnHeaderView(Context, i), describe) ?? c.Caption));
			for(int r = 0; r < data.RowCount; r++) {
				if(!data.IsGroupRow(r)) {
					lines.Add(Cells((c, i) => c is TemplateColumnModel t ? Text(t.ViewProvider.GetCellView(Context, r), describe) : Show(data.GetCellValue(r, c.FieldName))));
					continue;
				}
				IGroupRowViewProvider row = m.GroupRowViewProvider;
				IGroupRowValueViewProvider value = m.GroupRowValueViewProvider, summary = m.GroupRowSummaryViewProvider;
				string text = row != null && row.CanUpdate(r) ? Text(Recycle(row, r, row.GetView, row.UpdateView), describe)
					: (value != null && value.CanUpdate(r) ? Text(Recycle(value, r, value.GetView, value.UpdateView), describe) : data.GetGroupRowText(r))
						+ (summary != null && summary.CanUpdate(r) ? " " + Text(Recycle(summary, r, summary.GetView, summary.UpdateView), describe) : "");
				lines.Add("> " + text);
			}
			if(m.IsGridFooterVisible) {
				ITotalSummaryViewProvider total = m.TotalSummaryViewProvider;
				lines.Add("= " + Cells((c, i) => total != null && total.CanGet(i) ? Text(total.GetTotalSummaryView(Context, i), describe) : data.GetTotalSummaryText(c.FieldName)));
			}
			return lines;
		}

		// The buttons a swipe on a row reveals (from its start or its end side), as text.
		public List<string> Swipe(int rowIndex, bool fromStart, Func<AView, string> describe) =>
			Model.SwipeButtons.Where(b => b.IsStart == fromStart).Select(b => Text(b.ViewProvider.GetView(Context, rowIndex), describe)).ToList();

		// A group-row view: the provider's last view updated for the row (views are recycled as rows scroll), else a new one.
		AView Recycle(object provider, int rowIndex, Func<Context, int, AView> get, Action<Context, AView, int> update) {
			if(recycled.TryGetValue(provider, out AView view) && view != null) {
				update(Context, view, rowIndex);
				return view;
			}
			return recycled[provider] = get(Context, rowIndex);
		}

		internal static string Text(AView view, Func<AView, string> describe) => view == null ? null : describe(view);
		internal static string Show(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
