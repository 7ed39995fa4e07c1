/*
 * Renders a column's total summary footer from that column's own template, bound to the summary
 * model the grid returns for the column index; there is no grid-wide fallback.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android {
	class TotalSummaryViewProvider : ViewProviderBase, ITotalSummaryViewProvider {
		public TotalSummaryViewProvider(DataGridView dataGridView) : base(dataGridView) {
		}

		public AView GetTotalSummaryView(Context context, int columnIndex) {
			GridColumn gridColumn = DataGridView.VisibleColumns[columnIndex];
			DataTemplate template = GetTemplate(DataGridView.GetTotalSummaryModel(columnIndex), gridColumn.TotalSummaryTemplate);
			if(template == null) {
				return null;
			}
			// The summary model is fetched again for binding, separately from the one used to
			// resolve the selector.
			return new RendererContainer(context, GetRenderer(context, template, DataGridView.GetTotalSummaryModel(columnIndex)), template, null);
		}

		public bool CanGet(int columnIndex)
		{
			// Repeats the template resolution of GetTotalSummaryView without creating a renderer.
			var gridColumn = DataGridView.VisibleColumns[columnIndex];
			DataTemplate gridTemplate = gridColumn.TotalSummaryTemplate;
			DataTemplate template = GetTemplate(DataGridView.GetTotalSummaryModel(columnIndex), gridTemplate);
			return template != null;
		}
  }
}
