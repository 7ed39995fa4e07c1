/*
 * Builds the manager settings page: the constructor titles it with the signed-in person's name,
 * adds toolbar items and binds a ManagerSettingsViewModel whose commands and IsBusy flag drive the
 * XAML buttons and loading overlay. The settings-icon handler reads that same IsBusy flag before
 * opening SettingPages.
 */
using System;
using Plugin.FirebasePushNotification;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;
using Xamarin.Forms.Xaml.Diagnostics;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.Core;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_12_ManagerSettings : BaseContentPage
    {
        App _application;
        ManagerSettingsViewModel vm;
        public Screen_12_ManagerSettings()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // Empty when Person is null; otherwise first and last name joined by a space, so "Ann"
            // and "Lee" give "Ann Lee".
            var title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            this.Title = title;
            AddToolBarItems();
            // Also kept in vm so the click handler can check IsBusy.
            BindingContext = vm = new ManagerSettingsViewModel(Navigation);
        }

        private async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Ignores taps while work is in progress, matching the overlay that blocks the
            // buttons.
            if (vm.IsBusy)
                return;
            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        protected override void OnAppearing()
        {

        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

        }
    }
}
