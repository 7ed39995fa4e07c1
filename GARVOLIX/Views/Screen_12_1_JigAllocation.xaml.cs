/*
 * Runs the jig allocation screen, where a jig code typed or scanned into an entry is passed to a
 * JigAllocationViewModel that also serves as the binding context. The constructor sets the title
 * to the current person's name and builds the view model from the change type and worker id. Each
 * appearance clears the entry, subscribes its Completed event and loads step facility assets;
 * disappearing unsubscribes again. The change type also decides whether the hardware back button
 * works.
 */
using Plugin.Permissions.Abstractions;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace GARVOLIX.Views
{
    public partial class Screen_12_1_JigAllocation : BaseContentPage
    {
        App _application;
        JigAllocationViewModel vm;
        /// <summary>
        /// Kept after construction because OnBackButtonPressed reads it on every back press.
        /// </summary>
        JigChangeType jigChangeType;
        public Screen_12_1_JigAllocation(JigChangeType _jigChangeType = JigChangeType.forFutureAndRuningSteps, int workerId = 0)
        {
            _application = App.Current as App;
            InitializeComponent();
            jigChangeType = _jigChangeType;
            // The title is an empty string when the application has no Person.
            string JungName = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            this.Title = JungName;
            AddToolBarItems();
            this.BindingContext = vm = new JigAllocationViewModel(jigChangeType, workerId);
        }

        private void JigCodeEntry_Completed(object sender, EventArgs e)
        {
            // Ignored while the view model is busy, so a repeated completion cannot start an
            // overlapping ProcessQrCode.
            if (vm.IsBusy)
                return;
            if (!string.IsNullOrWhiteSpace(JigCodeEntry.Text))
            {
                // The entry text is read inside the main-thread callback, after the Normal state
                // is set.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    VisualStateManager.GoToState(JigCodeEntryBorder, "Normal");
                    await vm.ProcessQrCode(JigCodeEntry.Text);
                });
            }
            else
            {
                // Blank or whitespace-only input only marks the border Invalid and sends nothing.
                VisualStateManager.GoToState(JigCodeEntryBorder, "Invalid");
            }
        }

        private void SubmitJigCode_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
                return;
            // Same path as entry completion, so the button and the keyboard act alike.
            if (!string.IsNullOrWhiteSpace(JigCodeEntry.Text))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    VisualStateManager.GoToState(JigCodeEntryBorder, "Normal");
                    await vm.ProcessQrCode(JigCodeEntry.Text);
                });
            }
            else
            {
                VisualStateManager.GoToState(JigCodeEntryBorder, "Invalid");
            }

        }

        protected override async void OnAppearing()
        {
            try
            {
                if (JigCodeEntry != null)
                {
                    JigCodeEntry.Text = "";
                    // Paired with the removal in OnDisappearing so that repeated appearances add
                    // the handler only once.
                    JigCodeEntry.Completed += JigCodeEntry_Completed;
                }
                VisualStateManager.GoToState(JigCodeEntryBorder, "Normal");
                if (vm != null)
                {
                    // Any exception here lands in the empty catch, and base.OnAppearing still
                    // runs.
                    await vm.GetStepFacilityAssets();
                }
            }
            catch (Exception)
            {
            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            try
            {
                if (JigCodeEntry != null)
                {
                    JigCodeEntry.Completed -= JigCodeEntry_Completed;
                }
            }
            catch { }
            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning false lets the platform navigate back; any other change type returns true,
            // which consumes the press and keeps the user on this page.
            if (jigChangeType == JigChangeType.forFutureAndRuningSteps)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
                return;
            Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            try
            {
                base.UpdateLayoutOnRotation();
                if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    // Landscape pins the layout to App.ScreenHeight, while -1 in portrait returns
                    // it to automatic sizing.
                    OuterParentLayout.HeightRequest = App.ScreenHeight;
                }
                else
                {
                    OuterParentLayout.HeightRequest = -1;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
