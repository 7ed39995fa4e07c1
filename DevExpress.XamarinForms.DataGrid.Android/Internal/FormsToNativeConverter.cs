using Android.Content;
using Rect = Android.Graphics.Rect;
using DevExpress.XamarinAndroid.Grid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using N = DevExpress.XamarinAndroid.Grid;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
	// Forms values to the native grid's: thicknesses to pixel rects, styles to appearances.
	public static class FormsToNativeConverter {
		public static Rect ToRect(Context context, Thickness thickness) =>
			new Rect((int)context.ToPixels(thickness.Left), (int)context.ToPixels(thickness.Top), (int)context.ToPixels(thickness.Right), (int)context.ToPixels(thickness.Bottom));

		public static GridAppearance ToNativeAppearanceBase(Context context, GridStyleBase style) => new GridAppearance {
			Typeface = global::Xamarin.Forms.Font.OfSize(null, style.FontSize).WithAttributes(style.FontAttributes).ToTypeface(),
			TextColor = style.FontColor.ToNative(),
			TextSize = (int)context.ToPixels(style.FontSize),
			BackgroundColor = style.BackgroundColor.ToNative(),
			Padding = ToRect(context, style.Padding),
		};

		// A cell's border takes the grid's border colour unless its style sets one.
		public static GridAppearance ToNativeCellAppearanceBase(Context context, DataGridView grid, GridStyleBase style) {
			GridAppearance appearance = ToNativeAppearanceBase(context, style);
			appearance.BorderColor = (style.BorderColor.IsDefault ? grid.BorderColor : style.BorderColor).ToNative();
			return appearance;
		}

		public static GridAppearance ToNativeCellAppearance(Context context, DataGridView grid, CellStyle style) {
			GridAppearance appearance = ToNativeCellAppearanceBase(context, grid, style);
			appearance.SelectionColor = style.SelectionColor.ToNative();
			appearance.SelectionTextColor = style.SelectionFontColor.ToNative();
			return appearance;
		}
	}

	// Column settings to the native column model's; the native enums list their members in the Forms enums' order.
	public static class GridColumnExtensions {
		public static int ToGridColumnWidth(this GridColumn column, Context context) => (int)context.ToPixels(column.MinWidth);
		public static N.ColumnSortOrder ToColumnSortOrder(this DataGrid.ColumnSortOrder sortOrder) => (N.ColumnSortOrder)sortOrder;
		public static N.FixedStyle ToFixedStyle(this DataGrid.FixedStyle fixedStyle) => (N.FixedStyle)fixedStyle;
		public static TextLineBreakMode ToNativeLineBreakMode(this LineBreakMode lineBreakMode) => (TextLineBreakMode)lineBreakMode;
		public static N.ContentAlignment ToContentAlignment(this TextAlignment alignment) => (N.ContentAlignment)alignment;
	}

	// The swipe buttons of the grid's start and end swipe items, each drawn from the item's template.
	public static class SwipeHelper {
		public static SwipeButtonModel[] CreateSwipeButtonModels(DataGridView grid, Context context) {
			var models = new System.Collections.Generic.List<SwipeButtonModel>();
			foreach(SwipeItem item in grid.StartSwipeItems)
				models.Add(new SwipeButtonModel(true, new SwipeItemViewProvider(grid, item)));
			foreach(SwipeItem item in grid.EndSwipeItems)
				models.Add(new SwipeButtonModel(false, new SwipeItemViewProvider(grid, item)));
			return models.ToArray();
		}
	}
}
