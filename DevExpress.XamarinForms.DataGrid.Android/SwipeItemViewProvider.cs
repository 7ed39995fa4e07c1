/*
 * Renders one swipe button of a row from its SwipeItem template, bound to the grid's model for
 * that row and item.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android {
	public class SwipeItemViewProvider : ViewProviderBase, ISwipeButtonViewProvider {
		/// <summary>
		/// Each provider serves exactly one swipe item.
		/// </summary>
		readonly SwipeItem swipeItem;
		public SwipeItemViewProvider(DataGridView dataGridView, SwipeItem swipeItem) : base(dataGridView) {
			this.swipeItem = swipeItem;
		}

		public AView GetView(Context context, int rowIndex) {
			SwipeItemData bindingContext = DataGridView.GetSwipeItemModel(rowIndex, swipeItem);
			DataTemplate template = GetTemplate(bindingContext, swipeItem.Template);
			// No template, or a selector that returns null, gives null, and no layout callback is
			// attached.
			if(template == null) return null;
			return new RendererContainer(context, GetRenderer(context, template, bindingContext), template, null);
		}
	}
}
