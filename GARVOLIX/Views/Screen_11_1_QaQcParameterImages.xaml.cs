/*
 * Shows the images attached to one QA/QC checklist item and lets the user download them. The
 * constructor builds a view model from the item and an image type, binds it to the page, and
 * starts loading the images on a background task. The view model's events are subscribed while the
 * page is visible and unsubscribed when it leaves. On rotation, the page changes how space is
 * split between the image list and the back-button area.
 */
using Newtonsoft.Json;
using GARVOLIX.Helpers;
using GARVOLIX.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_11_1_QaQcParameterImages : BaseContentPage
    {
        private App _application;
        private ViewModels.QaQcParameterImagesViewModel vm;
        private Models.QaQcChecklistModel parameterItem;
        private string ImagesType;

        public Screen_11_1_QaQcParameterImages(Models.QaQcChecklistModel item, string imagesType = "QaQcFailedItem")
        {
            _application = Application.Current as App;
            InitializeComponent();
            this.ImagesType = imagesType;
            this.parameterItem = item;
            // The title is the current person's first and last name, or empty when no person is
            // set.
            this.Title = _application.Person != null ? (_application.Person?.FirstName + " " + _application.Person?.LastName) : "";
            AddToolBarItems();
            // vm is assigned here so that the load below and the OnAppearing subscription both
            // have a view model.
            this.BindingContext = vm = new ViewModels.QaQcParameterImagesViewModel(this.parameterItem, imagesType);
            // The load is not awaited, so the constructor returns before any images arrive, and
            // errors from the load are not observed here.
            Task.Run(async () => await vm.GetParameterImagesAsync());
        }

        private void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps on settings are ignored while the view model reports it is busy.
            if (vm.IsBusy) { return; }
            _application.MainPage.Navigation.PushAsync(new Views.SettingPages());
        }

        private void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }

        private void Handle_DownloadBtnClicked(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Only image models with a non-blank file URL are passed on for download; other
            // command parameters are ignored.
            if (btn != null && btn.CommandParameter != null && btn.CommandParameter is Models.QaQcParameterImageModel)
            {
                var vmModel = btn.CommandParameter as Models.QaQcParameterImageModel;
                if (vmModel != null && !string.IsNullOrWhiteSpace(vmModel.FilePathUrl))
                {
                    vm.Handle_DownloadFile(vmModel);
                }
            }
        }

        protected override void OnAppearing()
        {
            // Any exception from subscribing is swallowed, so the page still appears.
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
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // This mirrors OnAppearing, and failures while unsubscribing are swallowed.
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

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();

            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;

            // The bases are relative and each pair adds up to 100%: 80/20 in landscape and 89/11
            // in portrait.
            if (mainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                FlexLayout.SetBasis(ImageListView, new FlexBasis(0.8f, true));
                FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.2f, true));
            }
            else
            {
                FlexLayout.SetBasis(ImageListView, new FlexBasis(0.89f, true));
                FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.11f, true));
            }
        }
    }
}
