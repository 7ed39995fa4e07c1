/*
 * Renders whole group rows from the grid's group row template. Each row is bound to the group row
 * data of its index, and size changes are reported through the shared layout callback.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android {
	public class GroupRowViewProvider : ViewProviderBase, IGroupRowViewProvider {
		readonly Action<int> correctItemsLayout;
		public GroupRowViewProvider(DataGridView dataGridView, Action<int> correctItemsLayout) : base(dataGridView) {
			this.correctItemsLayout = correctItemsLayout;
		}

		internal void CorrectItemsLayout(int visibleIndex) {
			correctItemsLayout?.Invoke(visibleIndex);
		}

		public AView GetView(Context context, int rowIndex) {
			object bindingContext = GetBindingContext(rowIndex);
			// A null template is passed on: GetRenderer then substitutes the default label, so
			// this method never returns null.
			DataTemplate template = GetTemplate(bindingContext, DataGridView.GroupRowTemplate);
			return new RendererContainer(context, GetRenderer(context, template, bindingContext), template, () => CorrectItemsLayout(rowIndex));
		}

		/// <summary>
		/// The default label binds to the group text of the row data.
		/// </summary>
		protected override string DefaultTemplatePath => "GroupText";

		public void UpdateView(Context context, AView view, int rowIndex) {
			RendererContainer container = (RendererContainer)view;
			// Unlike the value and summary providers, a null template keeps the row data as the
			// context, since the default label's own binding path reads GroupText.
			UpdateViewCore(context, container, DataGridView.GroupRowTemplate, GetBindingContext(rowIndex), bindingContext => bindingContext, rowIndex);
			container.CorrectItemsLayoutAction = () => CorrectItemsLayout(rowIndex);
		}

		public bool CanUpdate(int rowIndex) {
			object bindingContext = GetBindingContext(rowIndex);
			return GetTemplate(bindingContext, DataGridView.GroupRowTemplate) != null;
		}

		object GetBindingContext(int rowIndex) {
			return ((IGridDataProvider)DataGridView).GetGroupRowData(rowIndex, null);
		}
	}
}
