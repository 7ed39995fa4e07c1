/*
 * Hosts the DataGridView as a native GridControl. The control is made once, when an element
 * arrives. Each attach to the window builds a fresh model from the element, and each detach
 * unlinks the element from its controller.
 */
using Android.Content;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Android.NativeBridge;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.DataGrid.DataGridView), typeof(DevExpress.XamarinForms.DataGrid.Android.GridControlRenderer))]

namespace DevExpress.XamarinForms.DataGrid.Android {
	public class GridControlRenderer : ViewRenderer<DataGridView, GridControl> {
		public GridControlRenderer(Context context) : base(context) { }
		protected override void OnElementChanged(ElementChangedEventArgs<DataGridView> e) {
			base.OnElementChanged(e);
			if (Control == null && e.NewElement != null) {
				SetNativeControl(new GridControl(Context));
			}
		}
		protected override void OnDetachedFromWindow() {
			base.OnDetachedFromWindow();
			// Drops the controller set on attach; a later attach sets a new one.
			Element.SetGridView(null);
		}
		protected override void OnAttachedToWindow() {
			base.OnAttachedToWindow();
			IGridView gridView = new GridViewController(Control);
			Control.SetGridControlModel(ModelFactory.GetModel(Element, Control, Context), new GridAction(Element));
			// Maps the element's selected row handle to a visible index so that the native focus
			// matches the Forms selection.
			Control.FocusedRowIndex = Element.GetVisibleIndexByRowHandle(Element.SelectedRowHandle);
			Element.SetGridView(gridView);
		}
	}
}
