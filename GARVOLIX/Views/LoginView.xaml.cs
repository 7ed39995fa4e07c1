/*
 * Shows a login page bound to a LoginViewModel that receives the page's Navigation, with a gear
 * toolbar item that opens settings and an activity indicator added at construction. The gear and
 * username handlers are attached in OnAppearing and detached in OnDisappearing, so they are active
 * only while the page is shown. On rotation, the outer layout's height is pinned in landscape and
 * left to automatic sizing otherwise.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Services;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginView : BaseContentPage
    {
        LoginViewModel vm;
        ToolbarItem settingIcon;
        public LoginView(bool autoLogin = false)
        {
            InitializeComponent();
            settingIcon = new ToolbarItem { IconImageSource = "gear", Priority = 0, Order = ToolbarItemOrder.Secondary };
            ToolbarItems.Add(settingIcon);
            // Add ActivityIndicator
            ConfigureActivityIndicator.AddActivityIndicator(this);
            BindingContext = vm = new LoginViewModel(Navigation);
        }
        void UsernameEntry_Completed(object sender, EventArgs e)
        {
            PasswordEntry.Focus();
        }
        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings cannot be opened while the view model reports busy.
            if (vm.IsBusy)
                return;
            Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
        }
        protected override void OnAppearing()
        {
            try
            {
                if (settingIcon != null)
                    settingIcon.Clicked += SettingIcon_Clicked;
                if(UsernameEntry != null)
                UsernameEntry.Completed += UsernameEntry_Completed;
            }
            catch
            {

            }
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            try
            {
                if (settingIcon != null)
                    settingIcon.Clicked -= SettingIcon_Clicked;
                if (UsernameEntry != null)
                    UsernameEntry.Completed -= UsernameEntry_Completed;
            }
            catch
            {

            }
            base.OnDisappearing();
        }
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                // In landscape, the layout height is fixed to App.ScreenHeight.
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                // A height request of -1 clears the fixed height so the layout sizes itself.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
