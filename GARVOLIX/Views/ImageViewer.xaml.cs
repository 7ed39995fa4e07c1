/*
 * Shows a single image on a zoomable page, loaded either from a URL or from an encoded string held
 * in memory. The constructor loads the XAML, builds the image control from the stored source and
 * type, and sets the title to the current person's name. It then adds toolbar items, attaches an
 * activity indicator and sets a busy-tracking view model as the binding context.
 */
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels;
using GARVOLIX.Views.Templates;
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmHelpers.Commands;
using GARVOLIX.Models;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using ZXing.Net.Mobile.Forms;
using ZXing.Common;
using ZXing.Mobile;
using Plugin.Media;
using Xamarin.Essentials;
using Plugin.Media.Abstractions;
using SkiaSharp;
using ZXing;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageViewer : BaseContentPage
    {
        App _application;
        BaseViewModel vm;
        string _imageSource;
        ImageSourceType _imageSourceType;
        public ImageViewer(string imgSource, ImageSourceType srcType = ImageSourceType.HexString)
        {
            _application = Application.Current as App;
            InitializeComponent();
            _imageSource = imgSource;
            _imageSourceType = srcType;
            CreateImageControl();

            // The title is an empty string when no person is set on the app.
            var title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            Title = title;

            AddToolBarItems();

            ConfigureActivityIndicator.AddActivityIndicator(this);
            BindingContext = vm = new BaseViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }


        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy, so the settings page cannot be pushed
            // in the middle of work.
            if (vm.IsBusy)
                return;

            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }

        void CreateImageControl()
        {
            PinchAndPanContainer pinchAndPanContainer = new PinchAndPanContainer();
            pinchAndPanContainer.HorizontalOptions = LayoutOptions.FillAndExpand;
            pinchAndPanContainer.VerticalOptions = LayoutOptions.FillAndExpand;
            // A Url type goes through new Uri, which throws on a malformed string. Every other
            // type is decoded as base64 when the stream factory runs, so bad input fails at load
            // time, not here.
            var source = _imageSourceType == ImageSourceType.Url ? ImageSource.FromUri(new Uri(_imageSource)) : ImageSource.FromStream(() =>
            {
                MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(_imageSource));
                return memoryStream;
            });

            // AspectFit scales the image to fit the page without cropping.
            FFImageLoading.Forms.CachedImage image = new FFImageLoading.Forms.CachedImage
            {
                Aspect = Aspect.AspectFit,
                Source = source
            };
            pinchAndPanContainer.Content = image;
            // ParentStackLayout comes from the XAML, so InitializeComponent must run before this
            // method.
            ParentStackLayout.Children.Add(pinchAndPanContainer);
        }
    }
}
