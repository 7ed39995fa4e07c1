/*
 * Shows the checklist overview for the current app person, titling the page with their name and
 * binding to a view model built with the requested starting tab. Each time the page appears it has
 * the view model subscribe to events, and taps navigate either to settings or to the checklists
 * for a selected batch run.
 */
using System;
using GARVOLIX.ViewModels.Checklists;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChecklistOverviewPage : BaseContentPage
    {
        App _application;
        ChecklistOverviewViewModel vm;
        /// <summary>
        /// The default of 0 makes the first tab the starting one unless a caller passes another
        /// index.
        /// </summary>
        public ChecklistOverviewPage(int defaultTabIndex = 0)
        {
            _application = Application.Current as App;
            InitializeComponent();

            // With no person the title is empty; otherwise it is first and last name joined by one
            // space.
            this.Title = (_application.Person != null) ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            AddToolBarItems();
            this.BindingContext = vm = new ChecklistOverviewViewModel(defaultTabIndex);
        }

        protected async override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Any exception from subscribing is caught, so base.OnAppearing still runs.
                    await vm.SubscribeEvents();
                }
            }
            catch
            {
            }

            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }


        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings cannot be opened while the view model reports it is busy.
            if (vm.IsBusy)
                return;

            _application.MainPage.Navigation.PushAsync(new SettingPages());

        }

        private void Row_ItemTapped(object sender, ItemTappedEventArgs e)
        {
        }

        private async void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {            
            if (e != null)
            {
                if ((e.SelectedItem as Models.BatchRunModel) is Models.BatchRunModel selectedModel)
                {
                    // Clearing the selection lets the same row be tapped again; the resulting null
                    // selection fails the type check above, so it does not navigate.
                    if (sender is ListView listView)
                        listView.SelectedItem = null;
                    await _application.MainPage.Navigation.PushAsync(new ModuleChecklistsPage(selectedModel));
                }
            }

        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            var orientation = DeviceDisplay.MainDisplayInfo.Orientation;
        }
    }
}
