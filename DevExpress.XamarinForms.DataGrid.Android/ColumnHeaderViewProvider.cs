/*
 * Builds the native header view for one visible column from the column's own header template, or
 * else the grid-wide one, with the GridColumn as binding context.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android {
	public class ColumnHeaderViewProvider : ViewProviderBase, IColumnHeaderViewProvider {
		public ColumnHeaderViewProvider(DataGridView dataGridView) : base(dataGridView) {}

		public AView GetColumnHeaderView(Context context, int columnIndex) {
			GridColumn gridColumn = DataGridView.VisibleColumns[columnIndex];
			DataTemplate gridTemplate = gridColumn.HeaderContentTemplate ?? DataGridView.ColumnHeaderContentTemplate;
			DataTemplate template = GetTemplate(gridColumn, gridTemplate);
			// No template at either level, or a selector that returns null, yields null instead of
			// a view.
			if(template == null) {
				return null;
			}
			return new RendererContainer(context, GetRenderer(context, template, gridColumn), template, null);
		}
	}
}
