/*
 * Code-behind for the module status dashboard: the constructor titles the page with the signed-in
 * person's name, adds toolbar items and binds a ModuleProductionStatusViewModel, whose module
 * list, legend and IsBusy flag drive the markup. Row selection is cleared on tap and on
 * reappearing, so no row stays highlighted.
 */
using System;
using Xamarin.Forms;
using GARVOLIX.ViewModels;
using GARVOLIX.Models;

namespace GARVOLIX.Views
{
	public partial class ModuleProductionStatusDashboardView : BaseContentPage
	{

		App _application;
		ModuleProductionStatusViewModel vm;
		CustomDashboardJigReportModel _jigSelected;
		public ModuleProductionStatusDashboardView(CustomDashboardJigReportModel jigSelected,bool showAllModules)
		{
			_application = Application.Current as App;
			InitializeComponent();
			_jigSelected = jigSelected;
			// With no Person the title is empty; a null first or last name leaves only the other
			// name and the space.
			var title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
			Title = title;
			AddToolBarItems();
			BindingContext = vm = new ModuleProductionStatusViewModel(jigSelected, showAllModules);
		}
    
		void SettingIcon_Clicked(object sender, EventArgs e)
		{
			// Settings stays closed while the view model reports it is loading.
			if (!vm.IsBusy)
			{
				Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
			}
		}

        protected async override void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                if (ModuleInfoListview != null)
                {
                    ModuleInfoListview.SelectedItem = null;
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void OnDisappearing()
        {
            try
            {
                base.OnDisappearing();
            }
            catch
            {
            }
        }

        private void Row_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ListView listView = sender as ListView;
            // Module taps are handled by the name label's command, so the list row is only
            // deselected here.
            listView.SelectedItem = null;
        }
    }

}
