/*
 * Holds the shared logic for templated parts of group rows. A subclass picks the template, each
 * row is bound to the group row data of its index, and views are recycled through the base
 * renderer pool.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using System;
using Xamarin.Forms;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android
{
	public abstract class GroupRowValueViewProviderBase : ViewProviderBase, IGroupRowValueViewProvider
	{
		readonly Action<int> correctItemsLayout;
		public GroupRowValueViewProviderBase(DataGridView dataGridView, Action<int> correctItemsLayout) : base(dataGridView) {
			this.correctItemsLayout = correctItemsLayout;
		}

		protected abstract DataTemplate GetDataTemplate();

		internal void CorrectItemsLayout(int visibleIndex) {
			// correctItemsLayout may be null; then layout changes are not reported.
			correctItemsLayout?.Invoke(visibleIndex);
		}

		public bool CanUpdate(int rowIndex) {
			object bindingContext = GetBindingContext(rowIndex);
			// True only when a template, after selector resolution, exists for this row.
			return GetTemplate(bindingContext, GetDataTemplate()) != null;
		}

		public AView GetView(Context context, int rowIndex) {
			object bindingContext = GetBindingContext(rowIndex);
			DataTemplate template = GetTemplate(bindingContext, GetDataTemplate());
			if(template == null) return null;
			return new RendererContainer(context, GetRenderer(context, template, bindingContext), template, 
				() => CorrectItemsLayout(rowIndex));
		}

		public void UpdateView(Context context, AView view, int rowIndex) {
			RendererContainer container = (RendererContainer)view;
			// With no resolved template, the binding context falls back to the row's group text.
			UpdateViewCore(context, container, GetDataTemplate(), GetBindingContext(rowIndex), bindingContext => ((GroupRowData)bindingContext).GroupText, rowIndex);
			// The callback is reset because the old one captured the row index the container
			// showed before.
			container.CorrectItemsLayoutAction = () => CorrectItemsLayout(rowIndex);
		}

		object GetBindingContext(int rowIndex) {
			return ((IGridDataProvider)DataGridView).GetGroupRowData(rowIndex, null);
		}
	}
}
