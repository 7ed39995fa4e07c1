/*
 * Settings page that shows the logout button and report fields only when the app holds both a user
 * token and a user id, and in that case adds a bell toolbar item that opens the notification
 * messages view. The bell's click handler is attached when the page appears and removed when it
 * disappears, so repeated visits don't stack handlers. Leaving the page also asks the view model
 * to save app properties.
 */
using System;
using System.Linq;

using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingPages : BaseContentPage
    {
        App _application;
        SettingsViewModel vm;
        ToolbarItem notificationIcon;
        public SettingPages()
        {
            _application = Application.Current as App;
            InitializeComponent();
            Title = "Settings";

            // The bell must exist before SetupUIElementsV2 runs, because that method adds it to
            // the toolbar.
            notificationIcon = new ToolbarItem { IconImageSource = "bell", Priority = 0, Order = ToolbarItemOrder.Primary };

            SetupUIElementsV2();

            BindingContext = vm = new SettingsViewModel(Navigation);
        }

        private void SetupUIElementsV2()
        {
            // Both values must be non-blank. If either is missing, every account-only control is
            // hidden and the bell is not added.
            if (!string.IsNullOrWhiteSpace(_application.UserToken) && !string.IsNullOrWhiteSpace(_application.UserId))
            {
                LogoutButton.IsVisible = true;

                ActivityReportLabel.IsVisible = true;
                ActivityReportEntryFrame.IsVisible = true;
                ActivityReportEntry.IsVisible = true;
                ReportViewerLabel.IsVisible = true;
                ReportViewerEntryFrame.IsVisible = true;
                ReportViewerEntry.IsVisible = true;


                // This check keeps the bell from being added twice if setup runs again.
                if (!ToolbarItems.Contains(notificationIcon))
                {
                    ToolbarItems.Add(notificationIcon);
                }
            }
            else
            {
                LogoutButton.IsVisible = false;

                ActivityReportLabel.IsVisible = false;
                ActivityReportEntryFrame.IsVisible = false;
                ActivityReportEntry.IsVisible = false;
                ReportViewerLabel.IsVisible = false;
                ReportViewerEntryFrame.IsVisible = false;
                ReportViewerEntry.IsVisible = false;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (notificationIcon != null)
            {
                notificationIcon.Clicked += NotificationIcon_Clicked;
            }
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();
            if (notificationIcon != null)
            {
                notificationIcon.Clicked -= NotificationIcon_Clicked;
            }
            // The save is awaited only after the handler has been detached.
            await vm.SaveAppProperties();

        }

        async void NotificationIcon_Clicked(object sender, EventArgs e)
        {
            // The push goes through the application's main page navigation rather than this page's
            // Navigation.
            await _application.MainPage.Navigation.PushAsync(new NotificationMessagesView());
        }
    }
}
