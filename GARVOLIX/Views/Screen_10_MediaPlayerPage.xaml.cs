/*
 * Plays one media item on a page titled with the current person's name, taking the source URI from
 * the model passed to the constructor. If no model was given, the page pops itself when it
 * appears. Playback stops when the page disappears, and landscape rotation pins the outer layout
 * height to the screen height.
 */
using System;
using InTheHand.Forms;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_10_MediaPlayerPage : BaseContentPage
    {
        private App _application;
        private MediaPlayerModel _mediaDetails;
        private BaseViewModel vm;
        public Screen_10_MediaPlayerPage(MediaPlayerModel media)
		{
            _application = Application.Current as App;
            InitializeComponent();

            // The title is empty when no Person is set; otherwise it is the first and last name
            // separated by a space.
            string title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            Title = title;

            AddToolBarItems();

            // vm is kept so that SettingIcon_Clicked can check IsBusy.
            BindingContext = vm = new BaseViewModel();
            _mediaDetails = media;

            // A null model leaves the player without a source, and OnAppearing then navigates
            // back.
            if (_mediaDetails != null)
                MediaPlayerControl.Source = new Uri(_mediaDetails.Source);           
        }
        protected override void OnAppearing()
        {
            try
            {
                if (_mediaDetails == null)
                {
                    _application.MainPage.Navigation.PopAsync();
                }
            }
            catch { }
        }

        protected override void OnDisappearing()
        {
            try
            {
                // Any exception from Stop is ignored, so base.OnDisappearing still runs.
                MediaPlayerControl.Stop();
            }
            catch { }
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model reports busy.
            if (vm.IsBusy)
                return;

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
                // -1 clears the height request, so the layout sizes itself again in portrait.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
