/*
 * Shows the signed-in person's instruction list in a page whose view model loads the data and
 * handles navigation. The constructor sets the title, toolbar and binding context, then queues the
 * load onto the main thread. The view model's events are subscribed while the page is visible and
 * unsubscribed when it leaves. Rotation swaps the flex proportions of the list and the back-button
 * area.
 */
using System;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Enums;

namespace GARVOLIX.Views
{
    public partial class Screen_06_InstructionsPage : BaseContentPage
    {

        App _application;

        InstructionsViewModel vm;
        public Screen_06_InstructionsPage()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no Person set, the title is an empty string.
            var title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            Title = title;

            AddToolBarItems();
            BindingContext = vm = new InstructionsViewModel(Navigation);


            // Queued rather than awaited, so the constructor returns before the instructions
            // arrive.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await vm.GetInstructionsAsync();
            });
        }
        protected override void OnAppearing()
        {
            try
            {
                // Any exception from subscribing is swallowed, so a failure leaves the page
                // without event updates.
                if (vm != null)
                {
                    vm.SubscribeEvents();
                }
            }
            catch { }
        }


        protected override void OnDisappearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.UnSubscribeEvents();
                }
            }
            catch { }
            base.OnDisappearing();
        }





        private void Instruction_ItemTapped(object sender, ItemTappedEventArgs e)
        {

            (sender as ListView).SelectedItem = null;
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings are not opened while the view model is busy.
            if (vm.IsBusy)
            {
                return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }
        public override void UpdateLayoutOnRotation()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                base.UpdateLayoutOnRotation();
                if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    // Landscape gives the list 72% of the flex axis and the back button 20%.
                    // Portrait gives them 81% and 11%.
                    OuterParentLayout.HeightRequest = App.ScreenHeight;
                    FlexLayout.SetBasis(InstructuionsListView, new FlexBasis(0.72f, true));
                    FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.2f, true));
                }
                else
                {
                    // -1 removes the fixed height.
                    OuterParentLayout.HeightRequest = -1;
                    FlexLayout.SetBasis(InstructuionsListView, new FlexBasis(0.81f, true));
                    FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.11f, true));
                }
            });
        }

    }
}
