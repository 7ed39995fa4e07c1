/*
 * Shows the delivery order overview page: the title is the signed-in person's name, the bound view
 * model subscribes its events each time the page appears, and a settings click pushes the settings
 * page.
 */
using GARVOLIX.ViewModels;
using GARVOLIX.ViewModels.DeliveryOrder;
using System;
using Xamarin.Forms;

namespace GARVOLIX.Views.DeliveryOrder
{
    public partial class DeliveryOrderOverviewPage : BaseContentPage
    {
        private App _application;
        private DeliveryOrderOverviewViewModel vm;

        public DeliveryOrderOverviewPage()
        {
            _application = (App)Xamarin.Forms.Application.Current;

            InitializeComponent();
            // The title is empty when there is no Person; otherwise it is first and last name
            // joined by a space.
            this.Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            AddToolBarItems();
            BindingContext = vm = new DeliveryOrderOverviewViewModel();
        }

        protected override async void OnAppearing()
        {

            try
            {
                if (vm != null)
                {
                    // Runs on every appearance; a failure is shown as an alert and
                    // base.OnAppearing still runs.
                    await vm.SubscribeEvents();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "OK");
            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Clicks are ignored while the view model is busy.
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
