/*
 * Supplies the grid-wide group summary template to the shared group row logic; ModelFactory
 * creates this provider only when that template is set.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid.Android
{
	public class GroupRowSummaryViewProvider : GroupRowValueViewProviderBase
	{
		public GroupRowSummaryViewProvider(DataGridView dataGridView, Action<int> correctItemsLayout) : base(dataGridView, correctItemsLayout) { }

		protected override DataTemplate GetDataTemplate() {
			return DataGridView.GroupSummaryTemplate;
		}
	}
}
