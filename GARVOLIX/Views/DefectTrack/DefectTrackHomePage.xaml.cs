/*
 * Provides a Xamarin.Forms page where the user enters a work-order code and submits it, by
 * finishing the entry or tapping a button, for the view model to process. The constructor sets the
 * title from the current person's name, adds toolbar items and makes a new view model the binding
 * context. OnAppearing clears the entry, attaches its Completed handler and has the view model
 * subscribe its events. OnDisappearing detaches that handler. While the view model is busy,
 * submission and settings navigation are ignored.
 */
using GARVOLIX.Behaviors;
using GARVOLIX.CustomControls;
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels.DefectTrack;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DefectTrack
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefectTrackHomePage : BaseContentPage
    {
        private App _application;
        private DefectTrackHomeViewModel vm;
        public DefectTrackHomePage()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title is left empty when no person is set on the app.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            AddToolBarItems();
            BindingContext = vm = new DefectTrackHomeViewModel();
        }

        protected override async void OnAppearing()
        {
            try
            {
                if (WorkOrderEntry != null)
                {
                    WorkOrderEntry.Text = "";
                    // The handler is attached on each appearance, so the matching removal in
                    // OnDisappearing keeps it from firing twice after the page is shown again.
                    WorkOrderEntry.Completed += WorkOrderEntry_Completed;
                }
                VisualStateManager.GoToState(WorkOrderEntryBorder, "Normal");
                if (vm != null)
                {
                    await vm.SubscribeEvents();
                }
            }
            catch
            {
            }
            // Exceptions above are swallowed so the base call still runs.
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
            catch
            {
            }
            base.OnDisappearing();
        }
        private void WorkOrderEntry_Completed(object sender, EventArgs e)
        {
            // The IsBusy check stops a second submission while one is still being processed.
            if (vm.IsBusy) { return; }
            if (!string.IsNullOrWhiteSpace(WorkOrderEntry.Text))
            {
                // The entry text is read when the queued action runs on the main thread, not when
                // the event fires.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    VisualStateManager.GoToState(WorkOrderEntryBorder, "Normal");
                    await vm.ProcessQrCode(WorkOrderEntry.Text);
                });
            }
            else
            {
                // Empty or whitespace-only text such as "   " puts the border into the "Invalid"
                // visual state and submits nothing.
                VisualStateManager.GoToState(WorkOrderEntryBorder, "Invalid");
            }
        }
        private void SubmitWorkOrder_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy) { return; }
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
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy) { return; }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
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
                // A height request of -1 clears the fixed height, so in portrait the layout sizes
                // itself.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
