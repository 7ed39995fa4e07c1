/*
 * Page whose binding context is a StepsViewModel, set up entirely in the constructor: the title
 * comes from the app's Person, two secondary toolbar items (settings and report) are added, the
 * support or manage controls are chosen by user type, and an activity indicator is attached.
 * Toolbar click handlers are attached in OnAppearing and detached in OnDisappearing, together with
 * the view model's load and unload. Both click handlers return early while the view model is busy.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels;
using Xamarin.Essentials;
using Plugin.FirebasePushNotification;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_04_StepPage : BaseContentPage
    {
        /// <summary>
        /// Shared application instance whose Person, UserType, ScannedWorkOrderNumber and report
        /// URL drive what this page shows and opens.
        /// </summary>
        App _application;
        StepsViewModel vm;

        ToolbarItem settingIcon;
        ToolbarItem reportIcon;

        public Screen_04_StepPage()
        {
            _application = Application.Current as App;
            InitializeComponent();

            // The title is the first and last name joined by a space, or empty when no Person is
            // set.
            var label = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            this.Title = label;

            CreateToolBarItems();
            SetSupportManageIconVisibilty();

            GARVOLIX.Helpers.ConfigureActivityIndicator.AddActivityIndicator(this);

            // The view model is created last and gets this page's Navigation, so vm stays null
            // until the rest of the setup has run.
            BindingContext = vm = new StepsViewModel(this.Navigation);
        }

        void CreateToolBarItems()
        {
            // Both branches build the same two items, and only the report icon's file name differs
            // per platform; the report item has priority 0 and settings has priority 1.
            if (Device.RuntimePlatform == Device.iOS)
            {
                settingIcon = new ToolbarItem
                {
                    IconImageSource = new FileImageSource { File = "gear" },
                    Priority = 1,
                    Order = ToolbarItemOrder.Secondary
                };

                this.ToolbarItems.Add(settingIcon);

                reportIcon = new ToolbarItem
                {
                    IconImageSource = new FileImageSource { File = "icon_report1" },
                    Priority = 0,
                    Order = ToolbarItemOrder.Secondary
                };

                this.ToolbarItems.Add(reportIcon);

            }
            else
            {
                settingIcon = new ToolbarItem
                {
                    IconImageSource = new FileImageSource { File = "gear" },
                    Priority = 1,
                    Order = ToolbarItemOrder.Secondary
                };

                this.ToolbarItems.Add(settingIcon);

                reportIcon = new ToolbarItem
                {
                    IconImageSource = new FileImageSource { File = "icon_report.png" },
                    Priority = 0,
                    Order = ToolbarItemOrder.Secondary
                };

                this.ToolbarItems.Add(reportIcon);
            }
        }

        void SetSupportManageIconVisibilty()
        {
            // A null UserType maps to 0, so it falls into the default case below.
            int MySwitch = (_application.UserType == null) ? 0
            : Convert.ToInt16(_application.UserType);

            // Only a user type of 2 shows the manage icon and label and hides support; every other
            // value, including null, does the opposite.
            switch (MySwitch)
            {
                case 2:
                    supportIcon.IsVisible = false;
                    supportLabel.IsVisible = false;
                    ManageIcon.IsVisible = true;
                    ManageLabel.IsVisible = true;

                    break;

                default:
                    ManageIcon.IsVisible = false;
                    ManageLabel.IsVisible = false;
                    supportIcon.IsVisible = true;
                    supportLabel.IsVisible = true;
                    break;
            }

        }

        protected override async void OnAppearing()
        {
            // Subscribing here and unsubscribing in OnDisappearing keeps each handler attached
            // once per appearance instead of stacking on repeat visits.
            if (settingIcon != null) settingIcon.Clicked += SettingIcon_Clicked;
            if (reportIcon != null) reportIcon.Clicked += ReportIcon_Clicked;

            if (vm != null) await vm.LoadAsync();
        }

        protected override async void OnDisappearing()
        {
            if (settingIcon != null) settingIcon.Clicked -= SettingIcon_Clicked;
            if (reportIcon != null) reportIcon.Clicked -= ReportIcon_Clicked;

            // base.OnDisappearing runs only after UnloadAsync completes.
            if (vm != null) await vm?.UnloadAsync();

            base.OnDisappearing();
        }

        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy) { return; }
            // Navigation goes through the application's MainPage, not this page's own Navigation
            // property.
            _application.MainPage.Navigation.PushAsync(new GARVOLIX.Views.SettingPages());
        }

        void ReportIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy) { return; }

            // The report opens only for a positive scanned work-order number, which is appended as
            // the brid query parameter; for example 42 gives the report URL followed by
            // "?brid=42".
            if (_application.ScannedWorkOrderNumber > 0)
            {
                var url = _application.ActivityReportPageUrl + "?brid=" + _application.ScannedWorkOrderNumber.ToString();
                _application.MainPage.Navigation.PushAsync(new GARVOLIX.Views.WebViewer(url));
            }
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // In landscape the outer layout's height is pinned to App.ScreenHeight, and in
            // portrait -1 clears that request so the layout sizes itself again.
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
