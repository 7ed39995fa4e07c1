/*
 * Loads the content entries attached to the app's current batch run step, keeps those of content
 * type _1 as a list of support images, and lets the user save one through the IDownloader
 * implementation that the dependency service supplies. GetSupportImagesAsync fetches the entries
 * and passes them to BindImagesList, which replaces ImagesList for the view to bind to.
 * Handle_DownloadFile and OnFileDownloaded share the IsBusy flag. The first sets it when a
 * download starts, and only the downloader's completion event clears it. SubscribeEvents must
 * therefore run before any download, and UnSubscribeEvents detaches the handler again.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Essentials;
using GARVOLIX.EventHandlers;
using GARVOLIX.Helpers;
using GARVOLIX.Interfaces;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class SupportImagesViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared application object that holds the API clients, the current batch run step and the
        /// endpoint base URL used below.
        /// </summary>
        private readonly App _application;
        private readonly INavigation _navigation;
        private IDownloader downloader;
        private ObservableCollection<SupportImageModel> _imagesList;

        public SupportImagesViewModel(INavigation navigation)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            downloader = DependencyService.Get<IDownloader>();
        }

        public async Task GetSupportImagesAsync()
        {
            // A second call made while a fetch or a download is in progress returns without doing
            // anything.
            if (IsBusy) return;

            try
            {
                IsBusy = true;
                // Fetch image content from batch run step
                var contentListResponse = await _application.BatchRunStepClient
                    .GetBatchRunStepContentUrlAsync(_application.BatchRunStep.Id.Value, Category2._3);

                if (contentListResponse != null && contentListResponse.ResponseCode == ContentListModelResponseCode._1)
                {
                    BindImagesList(new ObservableCollection<ContentModel>(contentListResponse.ContentList));
                }
                else
                {
                    // A null response falls back to the generic error text, because it has no
                    // ResponseMessage to show.
                    await _application.MainPage.DisplayAlert(AppResources.Error, contentListResponse?.ResponseMessage ?? AppResources.Error, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // A null BatchRunStep id also ends up here, since Id.Value throws before any
                // request is made.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void BindImagesList(ObservableCollection<ContentModel> images)
        {
            // A new collection is assigned instead of clearing the old one. SetProperty then
            // raises a change notification, and a repeat fetch does not append to earlier entries.
            ImagesList = new ObservableCollection<SupportImageModel>();
            for (int i = 0; i < images.Count; i++)
            {
                var image = images[i];
                var supportImageModel = new SupportImageModel();

                // Entries with any other content type are skipped, so ImagesList can be shorter
                // than the fetched list.
                if (image.ContentType == ContentModelContentType._1)
                {
                    // The URL is plain string concatenation with no separator added. The shown
                    // ImageUrl and the FilePathUrl that Handle_DownloadFile passes to the
                    // downloader get the same value.
                    supportImageModel.ImageUrl = _application.ApiEndPointUrl + image.ContentUrl;
                    supportImageModel.FilePathUrl = _application.ApiEndPointUrl + image.ContentUrl;
                    ImagesList.Add(supportImageModel);
                }
            }
        }

        public async void Handle_DownloadFile(SupportImageModel selectedItem)
        {
            if (!string.IsNullOrWhiteSpace(selectedItem.FilePathUrl))
            {
                if (IsBusy)
                {
                    return;
                }

                // Cleared only in OnFileDownloaded, so further downloads and image fetches are
                // blocked until the downloader raises its completion event.
                IsBusy = true;
                downloader.DownloadFile(selectedItem.FilePathUrl, "TSConnect Downloads");
            }
        }

        async void OnFileDownloaded(Object sender, DownloadEventArgs e)
        {
            IsBusy = false;
            if (e.FileSaved)
            {
                await App.Current.MainPage.DisplayAlert("", AppResources.FileDownloadedSuccessfully, AppResources.OK);
            }
            else
            {
                await App.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.ErrorWhileSavingTheFile, AppResources.OK);
            }
        }

        public void SubscribeEvents()
        {
            if (downloader != null)
                downloader.OnFileDownloaded += OnFileDownloaded;
        }

        public void UnSubscribeEvents()
        {
            if (downloader != null)
                downloader.OnFileDownloaded -= OnFileDownloaded;
        }

        public ObservableCollection<SupportImageModel> ImagesList
        {
            get { return _imagesList; }
            set { SetProperty(ref _imagesList, value); }
        }
    }
}
