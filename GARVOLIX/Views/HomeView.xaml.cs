/*
 * Builds the home page: it shows the signed-in person's name as the title, adds settings and
 * notification toolbar buttons, binds a HomeViewModel and, when the stored user id is a positive
 * number, registers this device for push notifications. Click handlers are attached in OnAppearing
 * and detached in OnDisappearing, so the buttons respond only while the page is showing. Each
 * button pushes a page onto the main page's navigation stack unless the view model is busy.
 */
using System;
using Xamarin.Forms;
using GARVOLIX.Views;
using GARVOLIX.ViewModels;
using Plugin.FirebasePushNotification;
using GARVOLIX.Models.Enums;


namespace GARVOLIX.Views
{
    public partial class HomeView : BaseContentPage
    {
        App _application;
        HomeViewModel vm;
        ToolbarItem settingIcon;
        ToolbarItem notificationIcon;
        public HomeView()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // When Person is set, a missing name part interpolates as empty, so a null LastName
            // gives a title like "Ann " with a trailing space.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            CreateToolBarItems();
            // vm is kept in a field so that both click handlers can check IsBusy.
            BindingContext = vm = new HomeViewModel();
            if (!string.IsNullOrWhiteSpace(_application.UserId) && Convert.ToInt32(_application.UserId) > 0)
            {
                // RegisterDevice is async void, so the constructor returns before registration
                // finishes, and a failed registration is not reported back here.
                RegisterDevice(Convert.ToInt32(_application.UserId));
            }
        }

        /// <summary>
        /// Create the toolbar items
        /// </summary>
        void CreateToolBarItems()
        {
            settingIcon = new ToolbarItem
            {
                IconImageSource = "gear.png",
                Priority = 1,
                Order = ToolbarItemOrder.Primary,
            };
            ToolbarItems.Add(settingIcon);
            notificationIcon = new ToolbarItem
            {
                IconImageSource = "bell",
                Priority = 0,
                Order = ToolbarItemOrder.Primary
            };
            ToolbarItems.Add(notificationIcon);
        }

        /// <summary>
        /// Called when [appearing].
        /// </summary>
        protected override void OnAppearing()
        {
            try
            {
                if (settingIcon != null)
                {
                    // Each subscription here is paired with an unsubscription in OnDisappearing,
                    // so the handler is not added again each time the page reappears.
                    settingIcon.Clicked += SettingIcon_Clicked;
                }

                if (notificationIcon != null)
                {
                    notificationIcon.Clicked += NotificationIcon_Clicked;
                }
            }
            catch { }
            base.OnAppearing();
        }

        /// <summary>
        /// Called when [disappearing].
        /// </summary>
        protected override void OnDisappearing()
        {
            try
            {
                if (settingIcon != null)
                {
                    settingIcon.Clicked -= SettingIcon_Clicked;
                }

                if (notificationIcon != null)
                {
                    notificationIcon.Clicked -= NotificationIcon_Clicked;
                }
            }
            catch { }
            base.OnDisappearing();
        }
        /// <summary>
        /// Settings the icon clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy, so no page is pushed on top of work
            // in progress.
            if (vm.IsBusy)
            {
                return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        /// <summary>
        /// Notifications the icon clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        async void NotificationIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
            {
                return;
            }
            await _application.MainPage.Navigation.PushAsync(new NotificationMessagesView(), true);
        }

        /// <summary>
        /// Updates the layout on rotation.
        /// </summary>
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
            {
                // In landscape the layout is forced to the full screen height.
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                // A HeightRequest of -1 clears the fixed height so the layout sizes itself again
                // in portrait.
                OuterParentLayout.HeightRequest = -1;
            }
        }

        private async void RegisterDevice(int userId)
        {
            try
            {
                // Stays notSet on any platform other than iOS or Android.
                DeviceType deviceType = DeviceType.notSet;
                if (Device.RuntimePlatform == Device.iOS)
                {
                    deviceType = DeviceType.ios;
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    deviceType = DeviceType.android;
                }

                string deviceId = App.DeviceToken;
                // The token is cached in App.DeviceToken, so it is read from the Firebase plugin
                // only while that cache is null or empty.
                if (String.IsNullOrEmpty(App.DeviceToken)){
                    App.DeviceToken = CrossFirebasePushNotification.Current.Token;
                    deviceId = CrossFirebasePushNotification.Current.Token;
                }

                // The cast from DeviceType to RegisterDeviceRequestDeviceType maps by the enums'
                // underlying numeric values, not by their names.
                await _application.PersonClient.RegisterDeviceAsync(new RegisterDeviceRequest
                {
                    AppName = "TSConnect",
                    DeviceType = (RegisterDeviceRequestDeviceType)deviceType,
                    DeviceUniqueId = deviceId,
                    RegisterType = RegisterDeviceRequestRegisterType._1,
                    UserId = userId
                });
            }
            catch
            {
            }
        }
    }
}
