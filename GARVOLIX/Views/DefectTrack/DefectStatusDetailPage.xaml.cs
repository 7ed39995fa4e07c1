/*
 * Builds the defect-status detail page. The constructor sets the title from the current App's
 * Person, adds toolbar items, and makes a view model from the status, time period and my-action
 * flag its binding context. Each time the page appears, the view model subscribes its events
 * before the base appearing logic runs. The settings handler pushes a settings page onto the app's
 * main navigation stack unless the view model is busy.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Views;
using GARVOLIX.Views.DefectTrack;
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using GARVOLIX.ViewModels.DefectTrack;
using GARVOLIX.Models.Dashboard;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.Views.DefectTrack
{
    public partial class DefectStatusDetailPage : BaseContentPage
    {
        App _application;
        DefectStatusDetailViewModel vm;
        public DefectStatusDetailPage(Models.Enums.IssueStatus defectStatus, string timePeriod = null, bool isMyAction = false)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no Person the title is empty; otherwise it is first and last name joined by one
            // space.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            BindingContext = vm = new DefectStatusDetailViewModel(defectStatus, timePeriod, isMyAction);
        }

        protected override async void OnAppearing()
        {
            // Any exception from subscribing is swallowed, so base.OnAppearing still runs.
            try
            {
                if(vm!= null)
                {
                   await vm.SubscribeEvents();
                }
            }
            catch { }
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var orientation = displayInfo.Orientation;
        }
    }
}
