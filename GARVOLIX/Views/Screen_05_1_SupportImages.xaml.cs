/*
 * Shows a person's support images and lets the user download one. The constructor titles the page
 * from App.Person, binds a SupportImagesViewModel built with this page's Navigation, then queues
 * the image load on the main thread. The view model's events are subscribed in OnAppearing and
 * unsubscribed in OnDisappearing, and exceptions from either are swallowed. Button and tap
 * handlers hand work to the view model or to the app's main navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;

namespace GARVOLIX.Views
{
    public partial class Screen_05_1_SupportImages : BaseContentPage
    {
        App _application;
        SupportImagesViewModel vm;

        public Screen_05_1_SupportImages()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // First and last name are joined by a space, so the title is empty when Person is
            // null.
            var title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            Title = title;
            AddToolBarItems();

            BindingContext = vm = new SupportImagesViewModel(Navigation);

            // The load is queued rather than awaited, so the constructor returns before any images
            // arrive.
            Device.BeginInvokeOnMainThread(async () => await vm.GetSupportImagesAsync());
        }

        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.SubscribeEvents();
                }
            }
            catch
            {

            }
        }

        protected override void OnDisappearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.UnSubscribeEvents();
                }
            }
            catch
            {
            }
            base.OnDisappearing();
        }

        void Handle_DownloadBtnClicked(object sender, EventArgs e)
        {
            Button menu = (Button)sender;

            // Only a button carrying a SupportImageModel with a non-blank FilePathUrl reaches the
            // download. Any other tap does nothing.
            if (menu != null && menu.CommandParameter != null
                && menu.CommandParameter is SupportImageModel)
            {
                SupportImageModel model = menu.CommandParameter as SupportImageModel;

                if (model != null && !string.IsNullOrWhiteSpace(model.FilePathUrl))
                {
                    vm.Handle_DownloadFile(model);
                }
            }
        }

        private void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Opening settings is ignored while the view model is busy.
            if (vm.IsBusy)
            {
                return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();

            // In portrait the layout is pinned to the app's screen height. In landscape, -1
            // returns it to automatic sizing.
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait)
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
