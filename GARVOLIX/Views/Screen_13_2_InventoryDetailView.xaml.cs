/*
 * Shows one inventory item's details on a page whose view model is built from the given item and
 * update type, which defaults to an existing item. The title is the current person's name, a
 * toolbar icon opens settings, and the three stacked sections are resized for the screen
 * orientation.
 */
using System;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using GARVOLIX.Models.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_13_2_InventoryDetailView : BaseContentPage
    {
        #region Properties
        App _application;
        InventoryDetailViewModel vm;

        #endregion

        #region Constructor
        public Screen_13_2_InventoryDetailView(InventoryModel inventory, InventoryUpdateType updateType = InventoryUpdateType.forExistingItem)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // Without a current person the title is empty; otherwise it is the first and last name
            // joined by a space.
            string person_name = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = person_name;
            AddToolBarItems();
            // The view model is also kept in a field so the settings handler can check IsBusy.
            BindingContext = vm = new InventoryDetailViewModel(inventory, updateType);
        }
        #endregion

        protected override async void OnAppearing()
        {
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy) return;
            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // The layout changes are posted to the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    // Each set of bases adds up to the whole container: landscape 0.15 + 0.69 +
                    // 0.16 = 1.0, and portrait 0.08 + 0.82 + 0.1 = 1.0.
                    FlexLayout.SetBasis(GridBatchName, new FlexBasis(0.15f, true));
                    FlexLayout.SetBasis(StackFields, new FlexBasis(0.69f, true));
                    FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.16f, true));
                }
                else
                {
                    FlexLayout.SetBasis(GridBatchName, new FlexBasis(0.08f, true));
                    FlexLayout.SetBasis(StackFields, new FlexBasis(0.82f, true));
                    FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.1f, true));
                }
            });
        }
    }
}
