/*
 * Code-behind for a page titled with the current person's name and bound to a ManageStepViewModel.
 * It reloads step properties each time it appears, opens the settings page from a toolbar icon,
 * and resizes its outer layout on rotation.
 */
using FFImageLoading.Forms;
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_12_4_ManageStep : BaseContentPage
    {
        App _application;
        ManageStepViewModel vm;
        public Screen_12_4_ManageStep()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no Person the title is empty; otherwise it is the first and last name joined by
            // a space.
            string p = _application.Person != null ? _application?.Person?.FirstName + " " + _application?.Person?.LastName : "";
            Title = p;
            AddToolBarItems();
            BindingContext = vm = new ManageStepViewModel(Navigation);
        }

        void CreateToolBarItems()
        {
        }

        protected override async void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Any exception from loading is caught and ignored, so the page keeps its
                    // earlier bound values.
                    await vm.BindStepProperties();
                }
            }
            catch { }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        void SettingIcon_Clicked(System.Object sender, System.EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy) { return; }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        #region Layout Handling

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // In landscape the outer layout is forced to the full screen height, and -1 restores
            // default sizing in portrait.
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            else
                OuterParentLayout.HeightRequest = -1;
        }

        #endregion

    }
}
