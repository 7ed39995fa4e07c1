/*
 * Sets up the checklist item page: it titles the page with the signed-in person's name, adds
 * toolbar items and binds to a view model built from the checklist. Each time the page appears, it
 * asks that view model to subscribe its events. The settings button opens the settings page unless
 * the view model is busy.
 */
using System;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_15_2_ChecklistItemsView : BaseContentPage
    {
        App _application;
        ChecklistItemsViewModel vm;

        public Screen_15_2_ChecklistItemsView(Checklist checklist)
        {
            // Assigned before the Title line, which reads Person from it.
            _application = Application.Current as App;
            InitializeComponent();
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();

            // The same instance drives the busy overlay and is checked by SettingIcon_Clicked.
            BindingContext = vm = new ChecklistItemsViewModel(checklist);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                if (vm != null)
                {
                    // Any exception from subscribing is caught and dropped, so the page still
                    // appears.
                    await vm.SubscribeEvents();
                }
            }
            catch
            {

            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the overlay and spinner are showing.
            if (vm.IsBusy)
            {
                return;
            }

            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
