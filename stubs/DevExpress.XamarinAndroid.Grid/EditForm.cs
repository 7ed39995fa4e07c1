// Stands in for the native grid's edit form (Com.Devexpress.Dxgrid.Editform): one editor a column for the row being
// edited; draws it as "caption: value" lines from the form's data provider (template editors through their view provider).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Com.Devexpress.Dxgrid.Editform.Viewinfo;
using DevExpress.XamarinAndroid.Grid;
using AView = Android.Views.View;

namespace Com.Devexpress.Dxgrid.Editform {
	public interface IEditFormDataProvider {
		object GetValue(string fieldName);
	}

	public class GridEditFormViewInfo : Java.Lang.Object {
		public GridEditFormViewInfo(GridColumnModel column, string caption, bool isReadOnly) {
			Column = column;
			Caption = caption;
			IsReadOnly = isReadOnly;
		}
		public GridColumnModel Column { get; }
		public string Caption { get; }
		public bool IsReadOnly { get; }
	}

	public class GridEditFormView : AView {
		public GridEditFormView(Context context, IEditFormDataProvider dataProvider, GridEditFormViewInfo[] items, int rowPosition, AppearanceBase appearance, Rect itemPadding) : base(context) {
			DataProvider = dataProvider;
			Items = items;
			RowPosition = rowPosition;
			Appearance = appearance;
			ItemPadding = itemPadding;
		}
		public IEditFormDataProvider DataProvider { get; }
		public GridEditFormViewInfo[] Items { get; }
		public int RowPosition { get; }
		public AppearanceBase Appearance { get; }
		public Rect ItemPadding { get; }

		// The form as lines, one an editor: "caption: value", read-only ones marked.
		public List<string> Draw(Func<AView, string> describe) => Items.Select(i => $"{i.Caption}: " + (i.Column is TemplateColumnModel t
			? GridControl.Text(t.EditorProvider.GetEditorView(Context, RowPosition), describe)
			: GridControl.Show(DataProvider.GetValue(i.Column.FieldName))) + (i.IsReadOnly ? " (read-only)" : "")).ToList();
	}
}

namespace Com.Devexpress.Dxgrid.Editform.Viewinfo {
	public class AppearanceBase : Java.Lang.Object {
		public Typeface Typeface { get; set; }
		public int TextColor { get; set; }
		public Rect Padding { get; set; }
		public int TextSize { get; set; }
		public int ErrorTextColor { get; set; }
		public int ErrorTextSize { get; set; }
		public Typeface ErrorTypeface { get; set; }
		public int ErrorTopOffset { get; set; }
		public int ErrorMinBottomOffset { get; set; }
	}
}
