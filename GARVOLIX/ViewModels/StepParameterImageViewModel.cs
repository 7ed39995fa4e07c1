/*
 * Loads the images attached to the current batch run step and lets the user download one to the
 * device. GetChecklistImagesAsync fetches the step's content list, and BindImagesList keeps
 * entries of content type _1 as models with absolute URLs. Downloads go through the platform
 * IDownloader from DependencyService. Handle_DownloadFile sets IsBusy, and the downloader's
 * completion event clears it and shows the result. SubscribeEvents must be called before a
 * download, or IsBusy stays set.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GARVOLIX.EventHandlers;
using GARVOLIX.Interfaces;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;

namespace GARVOLIX.ViewModels
{
    public class StepParameterImageViewModel : BaseViewModel
    {
        App _application;
        Xamarin.Forms.INavigation _navigation;

        IDownloader downloader;

        public StepParameterImageViewModel(Xamarin.Forms.INavigation navigation)
        {
            _application = (App)Xamarin.Forms.Application.Current;
            _navigation = navigation;

            downloader = Xamarin.Forms.DependencyService.Get<IDownloader>();
        }

        public async Task GetChecklistImagesAsync()
        {
            if (IsBusy) return;

            try
            {
                IsBusy = true;

                // Requests content of category Category2._1 for the current step, so
                // App.BatchRunStep must be set before this runs.
                var response = await _application.BatchRunStepClient.GetBatchRunStepContentUrlAsync(_application.BatchRunStep.Id.Value, Category2._1);

                if (response != null && response.ResponseCode == ContentListModelResponseCode._1)
                {
                    // A null ContentList would make the ObservableCollection constructor throw,
                    // which the catch below turns into an alert.
                    BindImagesList(new ObservableCollection<ContentModel>(response.ContentList));
                }
                else
                {
                    await _application.MainPage.DisplayAlert(Resources.AppResources.Error, response?.ResponseMessage, Resources.AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;

                await _application.MainPage.DisplayAlert(Resources.AppResources.Error, ex.Message, Resources.AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        ObservableCollection<ChecklistImageModel> _imagesList;
        public ObservableCollection<ChecklistImageModel> ImagesList {
            get { return _imagesList; }
            set { SetProperty(ref _imagesList, value); }
        }

        void BindImagesList(ObservableCollection<ContentModel> images)
        {
            // A new collection replaces the old one, so bindings see a single property change
            // instead of one per item.
            ImagesList = new ObservableCollection<ChecklistImageModel>();

            for (int i = 0; i < images.Count; i++)
            {
                var image = images[i];
                ChecklistImageModel checklistImageModel;

                // Entries of any other content type are skipped.
                if (image.ContentType == ContentModelContentType._1)
                {
                    checklistImageModel = new ChecklistImageModel()
                    {
                        ImageUrl = _application.ApiEndPointUrl + image.ContentUrl,
                        FilePathUrl = _application.ApiEndPointUrl + image.ContentUrl
                    };

                    ImagesList.Add(checklistImageModel);
                }
            }
        }

        /// <summary>
        /// IsBusy stays set until OnFileDownloaded runs; if the handler is not subscribed, later
        /// downloads are ignored.
        /// </summary>
        public void Handle_DownloadFile(ChecklistImageModel selectedItem)
        {
            if (IsBusy)
                return;
            IsBusy = true;

            // Start the download of the File
            downloader.DownloadFile(selectedItem.FilePathUrl, "TSConnect Downloads");
            
        }

        private async void OnFileDownloaded(object sender, DownloadEventArgs e)
        {
            // Clears the flag set by Handle_DownloadFile before showing the alert, whether or not
            // the file was saved.
            IsBusy = false;

            if (e.FileSaved)
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", Resources.AppResources.FileDownloadedSuccessfully, Resources.AppResources.OK);
            else
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(Resources.AppResources.Error, Resources.AppResources.ErrorWhileSavingTheFile, Resources.AppResources.OK);
        }

        public void SubscribeEvents()
        {
            if (downloader != null)
                downloader.OnFileDownloaded += OnFileDownloaded;
        }

        /// <summary>
        /// Detaches the handler so the downloader does not keep calling into this view model after
        /// the page is gone.
        /// </summary>
        public void UnSubscribeEvents()
        {
            if (downloader != null)
                downloader.OnFileDownloaded -= OnFileDownloaded;
        }
    }
}
