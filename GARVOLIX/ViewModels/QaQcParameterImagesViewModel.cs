/*
 * Lists the image attachments of one checklist parameter of the current batch-run step and lets
 * the user download one. GetParameterImagesAsync chooses a content category from the mode string
 * and the parameter type, fetches the step's content in that category, and keeps only the entries
 * for this parameter. BindImagesList then turns the image-typed entries into absolute URLs.
 * Downloads go through the platform IDownloader, whose OnFileDownloaded event ends the busy state,
 * so SubscribeEvents has to run before a download starts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using GARVOLIX.EventHandlers;
using GARVOLIX.Interfaces;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class QaQcParameterImagesViewModel : BaseViewModel
    {
        #region "Fields"
        App _application;
        ObservableCollection<QaQcParameterImageModel> _imagesList;
        QaQcChecklistModel selectedParameter;
        IDownloader downloader;
        string ImagesType;
        #endregion

        #region "Constructor"
        /// <summary>
        /// The fields are set first; a null model then pops the page without awaiting the pop.
        /// </summary>
        public QaQcParameterImagesViewModel(QaQcChecklistModel model, string imagesType)
        {
            _application = Application.Current as App;
            selectedParameter = model;
            ImagesType = imagesType;
            downloader = DependencyService.Get<IDownloader>();
            if (selectedParameter == null)
            {
                _application.MainPage.Navigation.PopAsync();
                return;
            }
        }
        #endregion

        #region "Methods"
        public async Task GetParameterImagesAsync()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // With mode "Signatures", a Verification parameter uses category _4 and any other
                // type uses _5; every other mode uses _2.
                var categoryType = ImagesType == "Signatures" ?
                    (selectedParameter.ParameterType == ChecklistParameterType.Verification) ?
                        Category2._4 : Category2._5 : Category2._2;

                var attachments = await _application.BatchRunStepClient.GetBatchRunStepContentUrlAsync(_application.BatchRunStep.Id.Value, categoryType);
                if (attachments != null && attachments.ResponseCode == ContentListModelResponseCode._1)
                {
                    if (attachments.ContentList != null && attachments.ContentList.Count > 0)
                    {
                        // Filters by parameter id on the client. When the list is null or empty,
                        // ImagesList is left as it was.
                        List<ContentModel> parameterImages = attachments.ContentList.Where(x => x.BatchRunStepParameterId == selectedParameter.Id).ToList();
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            BindImagesList(parameterImages);
                        });
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, attachments?.ResponseMessage, AppResources.OK);
                }

            }
            catch (Exception ex) {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds ImagesList with only the entries of content type _1. Both URLs are the App's
        /// API base URL joined to the relative ContentUrl.
        /// </summary>
        private void BindImagesList(List<ContentModel> images)
        {
            ImagesList = new ObservableCollection<QaQcParameterImageModel>();
            for (int i = 0; i < images.Count; i++)
            {
                var result = images[i];
                if (result.ContentType == ContentModelContentType._1)
                {
                    QaQcParameterImageModel imgObj = new QaQcParameterImageModel()
                    {
                        ImageUrl = _application.ApiEndPointUrl + result.ContentUrl,
                        FilePathUrl = _application.ApiEndPointUrl + result.ContentUrl,
                    };
                    this.ImagesList.Add(imgObj);
                }
            }
        }

        /// <summary>
        /// Sets IsBusy and starts the download without waiting for a result. IsBusy is cleared only
        /// when OnFileDownloaded fires, so further taps are ignored until then.
        /// </summary>
        public async void Handle_DownloadFile(QaQcParameterImageModel selectedImage)
        {
            if (IsBusy)
                return;
            IsBusy = true;
            downloader.DownloadFile(selectedImage.FilePathUrl, "TSConnect Downloads");
        }

        /// <summary>
        /// Ends the busy state set by Handle_DownloadFile, then reports success or failure from
        /// FileSaved.
        /// </summary>
        private async void OnFileDownloaded(object sender, DownloadEventArgs e)
        {
            IsBusy = false;
            if (e.FileSaved)
            {
                await Application.Current.MainPage.DisplayAlert("",AppResources.FileDownloadedSuccessfully, AppResources.OK);
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.ErrorWhileSavingTheFile, AppResources.OK);
            }
        }
        #endregion

        #region "Properties"
        public ObservableCollection<QaQcParameterImageModel> ImagesList
        {
            get { return _imagesList; }
            set { SetProperty(ref _imagesList, value); }
        }
        #endregion

        #region "Events Subscription"
        /// <summary>
        /// Handle_DownloadFile relies on this handler to clear IsBusy, so it is attached only when
        /// a downloader was resolved.
        /// </summary>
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
        #endregion
    }
}
