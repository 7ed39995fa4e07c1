/*
 * Sets the page title to the current person's full name, adds toolbar items, and binds the page to
 * a ReasonViewModel built from its Navigation and the pending-worker flag. The settings and back
 * handlers navigate through the app's main page, and settings taps are ignored while the view
 * model is busy. On rotation, the outer layout is pinned to the screen height in landscape and
 * released otherwise.
 */
using System;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PauseReasonPage : BaseContentPage
    {
        App _application;
        ReasonViewModel vm;

        public PauseReasonPage(bool isLastWorkerPending = false)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no person set, the title is an empty string.
            var name = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            Title = name;

            AddToolBarItems();

            BindingContext = vm = new ReasonViewModel(Navigation, isLastWorkerPending);
        }

        protected override void OnAppearing()
        {
            
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

         }

        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
                return;

            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        void BackTapped(object sender, System.EventArgs e)
        {

            _application.MainPage.Navigation.PopAsync();

        }

        public override void UpdateLayoutOnRotation()
        {
            // The layout change is queued onto the main thread.
            Device.BeginInvokeOnMainThread(() => {

                base.UpdateLayoutOnRotation();
                if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
                {
                    OuterParentLayout.HeightRequest = App.ScreenHeight;
                }
                else
                {
                    // A height request of -1 clears the fixed height, so the layout sizes itself
                    // again in portrait.
                    OuterParentLayout.HeightRequest = -1;
                }


            });
        }



    }
}
