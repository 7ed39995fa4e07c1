/*
 * Shows checklists for a batch run scan. The constructor titles the page with the current person's
 * name, adds toolbar items and binds a ChecklistsViewModel built from the given scan model. The
 * settings handler reads that view model's busy flag before opening the settings page.
 */
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_15_1_ChecklistsView : BaseContentPage
    {
        private App _application;
        private ChecklistsViewModel vm;
        public Screen_15_1_ChecklistsView(ChecklistBatchRunScanModel batchRunScanModel)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no person set, the title is an empty string.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            BindingContext = vm = new ChecklistsViewModel(batchRunScanModel);
        }

        private async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy)
            {
                return;
            }
            // Pushes onto the application's main page navigation stack.
            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
