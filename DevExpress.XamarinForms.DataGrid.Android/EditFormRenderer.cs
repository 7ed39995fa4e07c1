/*
 * Renders the Xamarin.Forms edit form on Android as a native grid edit form view, built when the
 * renderer first receives an element. It finds the edited item's visible row position through the
 * grid, turns the Forms font, color and padding settings into a native appearance, and collects
 * per-column form models. The native control is then wrapped in an EditFormController that is
 * stored back on the Forms element.
 */
using System.Collections.Generic;
using Android.Graphics;
using Com.Devexpress.Dxgrid.Editform;
using Com.Devexpress.Dxgrid.Editform.Viewinfo;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Android.NativeBridge;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.DataGrid.EditFormView), typeof(DevExpress.XamarinForms.DataGrid.Android.EditFormRenderer))]

namespace DevExpress.XamarinForms.DataGrid.Android {
	public class EditFormRenderer : ViewRenderer<EditFormView, GridEditFormView> {
		public EditFormRenderer(global::Android.Content.Context context) : base(context) {
		}

		protected override void OnElementChanged(ElementChangedEventArgs<EditFormView> e) {
			base.OnElementChanged(e);

			// The native control is built only while none exists, so later element changes keep
			// the form that was first created.
			if(Control == null && e.NewElement != null) {
				EditFormView formsForm = e.NewElement;
				// Without a grid both the row handle and the visible position fall back to -1.
				int rowHandle = formsForm.DataGridView?.FindRowByItem(formsForm.Item) ?? -1;
				int rowPosition = formsForm.DataGridView?.GetVisibleIndexByRowHandle(rowHandle) ?? -1;
				global::Xamarin.Forms.Font font = global::Xamarin.Forms.Font.OfSize(formsForm.FontFamily, formsForm.FontSize).WithAttributes(formsForm.FontAttributes);
				Typeface typeFace = font.ToTypeface();

				global::Xamarin.Forms.Font fontError = global::Xamarin.Forms.Font.OfSize(formsForm.ErrorFontFamily, formsForm.ErrorFontSize).WithAttributes(formsForm.ErrorFontAttributes);
				Typeface typeFaceError = fontError.ToTypeface();

				AppearanceBase appearance = new AppearanceBase() {
					Typeface = typeFace,
					TextColor = formsForm.FontColor.ToNative(),
					Padding = FormsToNativeConverter.ToRect(Context, formsForm.Padding),
					TextSize = (int)Context.ToPixels(formsForm.FontSize),
					ErrorTextColor = formsForm.ErrorFontColor.ToNative(),
					ErrorTextSize = (int)Context.ToPixels(formsForm.ErrorFontSize),
					ErrorTypeface = typeFaceError,
					ErrorTopOffset = (int)Context.ToPixels(formsForm.ErrorTopOffset),
					ErrorMinBottomOffset = (int)Context.ToPixels(formsForm.ErrorMinBottomOffset),
				};
				Rect itemPadding = FormsToNativeConverter.ToRect(Context, formsForm.ItemPadding);
				
				GridEditFormView nativeControl = new GridEditFormView(Context, new EditFormDataProvider(Context, formsForm.ViewModel, formsForm.DataGridView),
					GetEditFormViewInfo(formsForm, new EditFormCellDataProvider(formsForm.ViewModel)).ToArray(), rowPosition,
					appearance, itemPadding);
				SetNativeControl(nativeControl);
				// The controller wraps the same native instance that the renderer now hosts.
				formsForm.EditFormController = new EditFormController(nativeControl);
			}
		}

		/// <summary>
		/// Returns an empty list when the form has no grid, so no column items are shown; otherwise
		/// ModelFactory builds the models from the grid's columns.
		/// </summary>
		List<GridEditFormViewInfo> GetEditFormViewInfo(EditFormView formsForm, ICellDataProvider gridDataProvider) {
			List<GridEditFormViewInfo> list = new List<GridEditFormViewInfo>();
			if(formsForm.DataGridView == null) {
				return list;
			}
			return ModelFactory.GetEditFormColumnModels(formsForm.DataGridView, Context, gridDataProvider);
		}
	}
}
