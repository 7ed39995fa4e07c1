/*
 * Shows a page of inventory items bound to an AddInventoryViewModel, titled with the current
 * person's name. The constructor builds the view model, which every handler then uses. Each time
 * the page appears, it attaches the search-bar text handler and loads items with an empty keyword.
 * When the page disappears, it detaches that handler again. A settings toolbar action opens the
 * settings page.
 */
using System;
using GARVOLIX.Models;
using Xamarin.Forms;
using Xamarin.Essentials;
using GARVOLIX.ViewModels;
using Plugin.Multilingual;
using GARVOLIX.Helpers;
using ZXing.Net.Mobile.Forms;
using ZXing.Mobile;
using ZXing;

namespace GARVOLIX.Views
{
    public partial class Screen_13_1_AddInventoryView : BaseContentPage
    {
        App _application;
        AddInventoryViewModel vm;
      
        public Screen_13_1_AddInventoryView()
        {
            _application = Application.Current as App;
            InitializeComponent();

            // With no Person the title is empty; otherwise it is first and last name joined by one
            // space.
            string name = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            this.Title = name;
            this.AddToolBarItems();

            // The same instance is kept in vm so event handlers can query IsBusy and load items.
            this.BindingContext = vm = new AddInventoryViewModel();
        }


        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Navigation is ignored while the view model is busy.
            if (!vm.IsBusy)
            {
                Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
            }
        }

        async void ItemTypeSearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            string keyword = ItemTypeSearchBar.Text;

            if (string.IsNullOrWhiteSpace(keyword) && vm != null)
                await vm.GetInventoryItems(keyword);
        }
     
        protected override async void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                // Subscribing here pairs with the unsubscribe in OnDisappearing, so repeated
                // appearances never attach the handler twice.
                if(ItemTypeSearchBar != null)
                    ItemTypeSearchBar.TextChanged += ItemTypeSearchBar_TextChanged;

                if (vm != null)
                    await vm.GetInventoryItems(string.Empty);
            }
            catch (Exception ex)
            {
                // The method is async void, so load failures are caught and shown as an alert.
                await DisplayAlert("Error", ex.Message, "OK");
            }
        }

        protected override void OnDisappearing()
        {
            try
            {
                base.OnDisappearing();
                if(ItemTypeSearchBar != null)
                    ItemTypeSearchBar.TextChanged -= ItemTypeSearchBar_TextChanged;
            }
            catch (Exception ex)
            {
            }
        }


        public override void UpdateLayoutOnRotation()
        {
            try
            {
                base.UpdateLayoutOnRotation();
                var orientation = DeviceDisplay.MainDisplayInfo.Orientation;
               
            }
            catch(Exception ex)
            {
            }
        }

     
    }
}
