/*
 * Shows a URL in a WebView. The constructor stores the URL, OnAppearing sets it as the source and
 * raises IsBusy, and the navigation-end handler lowers IsBusy once loading finishes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewer : BaseContentPage
    {
        App _application;
        BaseViewModel vm;
        string _sourceUrl;
        public WebViewer(string url)
        {
            _application = Application.Current as App;
            this.InitializeComponent();
            _sourceUrl = url;
            string title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            this.Title = title;
            this.BindingContext = vm = new BaseViewModel();
        }
        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // While a page is loading, IsBusy is true and the settings icon does nothing.
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                // Busy is raised only when a load will actually start, so a blank URL leaves the
                // page idle.
                if (vm != null && !String.IsNullOrWhiteSpace(_sourceUrl))
                    vm.IsBusy = true;
                if (!String.IsNullOrWhiteSpace(_sourceUrl))
                    WebViewControl.Source = _sourceUrl;
            }
            catch { }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

        }

        /// <summary>
        /// Clears the busy flag raised in OnAppearing, which makes the settings icon respond again.
        /// </summary>
        private async void webOnEndNavigating(object sender, WebNavigatedEventArgs e)
        {
            vm.IsBusy = false;
        }
    }
}
