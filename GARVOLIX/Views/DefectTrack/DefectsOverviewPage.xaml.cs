/*
 * Shows the defect overview for the current person, backed by a view model that is built from the
 * isMyAction flag. Each time the page appears it awaits the view model's event subscription before
 * calling the base handler, and the settings tap opens the settings page only when the view model
 * is not busy.
 */
using System;
using GARVOLIX.Helpers;
using Plugin.FirebasePushNotification;
using GARVOLIX.ViewModels.DefectTrack;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.Views.DefectTrack
{
    public partial class DefectsOverviewPage : BaseContentPage
    {
        App _application;
        DefectsOverviewViewModel vm;
        public DefectsOverviewPage(bool isMyAction=false)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title is empty when no Person is set; otherwise it is the first and last name
            // joined by a space.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            AddToolBarItems();
            // vm is stored as well as bound so that OnAppearing and SettingIcon_Clicked can reach
            // the view model.
            BindingContext = vm = new DefectsOverviewViewModel(isMyAction);
        }
                    
        protected override async void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Any exception is swallowed by the empty catch, so base.OnAppearing still
                    // runs afterwards.
                    await vm.SubscribeEvents();
                }
            }
            catch
            {

            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        void SettingIcon_Clicked(object sender, System.EventArgs e)
        {
            // A tap while the view model is busy is ignored, and no page is pushed.
            if (vm.IsBusy)
            {
              return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            var orientation = DeviceDisplay.MainDisplayInfo.Orientation;
        }
    }
}
