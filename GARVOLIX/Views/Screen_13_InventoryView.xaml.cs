/*
 * Shows an inventory screen titled with the current person's name, backed by an InventoryViewModel
 * built from the reason the inventory is being updated. The constructor stores that reason, and
 * OnBackButtonPressed later uses it to decide whether back navigation is allowed. Each time the
 * page appears, the view model reloads step resources, and rotation resizes the three flex
 * sections.
 */
using System;
using Xamarin.Forms;
using GARVOLIX.Models.Enums;
using GARVOLIX.ViewModels;
using Xamarin.Essentials;

namespace GARVOLIX.Views
{
    public partial class Screen_13_InventoryView : BaseContentPage
    {
        private Models.Enums.InventoryUpdateReason inventoryUpdateReason = InventoryUpdateReason.notSet;
        private App _application = null;
        private InventoryViewModel vm;
        public Screen_13_InventoryView(InventoryUpdateReason updateReason = InventoryUpdateReason.notSet)
        {
            _application = Xamarin.Forms.Application.Current as App;
            InitializeComponent();

            inventoryUpdateReason = updateReason;

            // The title falls back to an empty string when no person is set on the application.
            string ScreenTitle = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            this.Title = ScreenTitle;
            AddToolBarItems();
            BindingContext = vm = new InventoryViewModel(updateReason);
        }

        protected override async void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Any exception from loading is shown to the user in an alert instead of
                    // propagating out of the async void handler.
                    await vm.GetStepResources();
                }
                
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "OK");
            }
            
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Navigation to settings is ignored while the view model reports it is busy.
            if (vm.IsBusy)
                return;

            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private void InventoryListview_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        /// <summary>
        /// Returning true consumes the back press, so after a step stop the user cannot leave this
        /// screen with the hardware back button; otherwise default navigation runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if(inventoryUpdateReason == InventoryUpdateReason.afterStepStop)
            {
                return true;
            }

            return false;
        }

        public override void UpdateLayoutOnRotation()
        {
            // Base
            base.UpdateLayoutOnRotation();

            // Layout
            Device.BeginInvokeOnMainThread(() =>
            {
                // The relative bases in each branch add up to the whole height: landscape 0.15 +
                // 0.68 + 0.17 = 1.0, portrait 0.08 + 0.82 + 0.1 = 1.0.
                if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    GridBatchName.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.15f, true));
                    InventoryListview.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.68f, true));
                    BottomBtnsLayout.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.17f, true));
                }
                else
                {
                    GridBatchName.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.08f, true));
                    InventoryListview.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.82f, true));
                    BottomBtnsLayout.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.1f, true));
                }
            });
        }
    }
}
