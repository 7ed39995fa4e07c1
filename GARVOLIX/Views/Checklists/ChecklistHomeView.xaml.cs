/*
 * A checklist home page where the user enters a work order code, which is handed to the view
 * model's QR-code processing. The constructor titles the page with the current person's name and
 * binds a new ChecklistHomeViewModel. The entry's Completed event and the submit button run the
 * same path: ignore input while busy, mark the border Invalid when the text is blank, otherwise
 * reset it to Normal and process on the main thread. The Completed handler is attached in
 * OnAppearing and detached in OnDisappearing, so it fires only while the page is shown.
 */
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Plugin.Media.Abstractions;
using Plugin.Media;
using GARVOLIX.ViewModels.Checklists;
using System;
using Xamarin.Essentials;

namespace GARVOLIX.Views.Checklists
{
    public partial class ChecklistHomeView : BaseContentPage
    {
        App _application;
        ViewModels.Checklists.ChecklistHomeViewModel vm;
        public ChecklistHomeView()
        {
            _application = Application.Current as App;

            InitializeComponent();
            // The title is empty without a Person; otherwise it is "FirstName LastName" joined by
            // one space.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            AddToolBarItems();

            BindingContext = vm = new ChecklistHomeViewModel();
        }

        private void WorkOrderEntry_Completed(object sender, EventArgs e)
        {
            // The busy check drops input while processing runs, so a repeated Enter cannot start a
            // second ProcessQrCode.
            if (vm.IsBusy)
                return;
            // Whitespace-only text counts as blank and gets the Invalid state.
            if (!string.IsNullOrWhiteSpace(WorkOrderEntry.Text))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    VisualStateManager.GoToState(WorkOrderEntryBorder, "Normal");
                    await vm.ProcessQrCode(WorkOrderEntry.Text);
                });
            }
            else
            {
                VisualStateManager.GoToState(WorkOrderEntryBorder, "Invalid");
            }
        }


        private void SubmitWorkOrder_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
                return;
            if (!string.IsNullOrWhiteSpace(WorkOrderEntry.Text))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    VisualStateManager.GoToState(WorkOrderEntryBorder, "Normal");
                    await vm.ProcessQrCode(WorkOrderEntry.Text);
                });
            }
            else
            {
                VisualStateManager.GoToState(WorkOrderEntryBorder, "Invalid");
            }
        }

        private async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
                return;
            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        protected override void OnAppearing()
        {
            try
            {
                if (WorkOrderEntry != null)
                {
                    // The text is cleared on each appearance, so returning to the page starts with
                    // an empty entry.
                    WorkOrderEntry.Text = "";
                    WorkOrderEntry.Completed += WorkOrderEntry_Completed;
                }
                VisualStateManager.GoToState(WorkOrderEntryBorder, "Normal");
            }
            catch { }
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            try
            {
                if (WorkOrderEntry != null)
                {
                    WorkOrderEntry.Completed -= WorkOrderEntry_Completed;
                }
            }
            catch { }
            base.OnDisappearing();
        }


        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                // A HeightRequest of -1 removes the fixed height that landscape set from
                // App.ScreenHeight, so the layout sizes itself again.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
