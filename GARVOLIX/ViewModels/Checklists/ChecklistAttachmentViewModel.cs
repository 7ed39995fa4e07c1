/*
 * Loads a checklist relation's attachments and lets the user download one of them.
 * GetChecklistAttachmentsAsync fetches the attachments through the app's checklist client, and
 * BindImagesList turns them into a fresh ImagesList. A download started by Handle_DownloadFile
 * sets IsBusy and hands off to the platform IDownloader. IsBusy clears only when the downloader
 * raises OnFileDownloaded, so SubscribeEvents must be called before any download and
 * UnSubscribeEvents when the page goes away.
 */
using GARVOLIX.EventHandlers;
using GARVOLIX.Interfaces;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.Checklists
{
    public class ChecklistAttachmentViewModel : BaseViewModel
    {
        /// <summary>
        /// Instance reference to the App class.
        /// </summary>
        private App _application;

        /// <summary>
        /// Reference to the platform specific downloader.
        /// </summary>
        private IDownloader downloader;

        private ObservableCollection<ChecklistImageModel> _imagesList;
        public ObservableCollection<ChecklistImageModel> ImagesList
        {
            get => _imagesList;
            set => SetProperty(ref _imagesList, value);
        }

        /// <summary>
        /// Checklist ID of an active checklist.
        /// </summary>
        private readonly int? checklistId;

        /// <summary>
        /// Checklist Relation ID of an Active Checklist.
        /// </summary>
        private readonly int? checklistRelationId;

        public ChecklistAttachmentViewModel(int? checklistId, int? checklistRelationId)
        {
            _application = Xamarin.Forms.Application.Current as App;
            downloader = DependencyService.Get<IDownloader>();
            this.checklistId = checklistId;
            this.checklistRelationId = checklistRelationId;
        }

        /// <summary>
        /// Method to get attachments of a checklist relation.
        /// </summary>
        public async Task GetChecklistAttachmentsAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                var client = _application.checklistClient;
                // Both nullable ids must hold values; reading Value on an empty one throws
                // InvalidOperationException, which the catch below shows as an alert.
                var attachments = await client.GetChecklistRelationshipAttachmentAsync(checklistId.Value, checklistRelationId.Value);

                // Only the _1 response code counts as success; any other code, or a null result,
                // shows the server message instead.
                if (attachments != null && attachments.ResponseCode == Models.ResultModelOfListOfChecklistRelationshipAttachmentModelResponseCode._1)
                {
                    BindImagesList(attachments.ResponseData);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, attachments?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception exception)
            {
                // IsBusy is also reset in finally; clearing it here frees the flag while the alert
                // is still awaiting dismissal.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Method to bind the Images List.
        /// </summary>
        /// <param name="attachments">Collection of checklist relationship attachments.</param>
        private void BindImagesList(ICollection<ChecklistRelationshipAttachmentModel> attachments)
        {
            // A new collection is assigned rather than the old one cleared, so SetProperty raises
            // a change notification and bound views pick up the new list.
            ImagesList = new ObservableCollection<ChecklistImageModel>();
            foreach (var attachment in attachments)
            {
                // Attachments of any other Type are skipped, so ImagesList can end up empty even
                // when the server returned entries.
                if (attachment.Type == ChecklistRelationshipAttachmentModelType._2)
                {
                    ChecklistImageModel model = new ChecklistImageModel
                    {
                        ImageHexString = attachment.Value,
                    };
                    ImagesList.Add(model);
                }
            }
        }

        /// <summary>
        /// Invoked whenever user clicks on download icon.
        /// </summary>
        /// <param name="selectedItem">Image File item</param>
        public void Handle_DownloadFile(ChecklistImageModel selectedItem)
        {
            if (IsBusy)
            {
                return;
            }

            // Stays true until OnFileDownloaded runs, which blocks further downloads and
            // attachment loading in the meantime.
            IsBusy = true;
            downloader.DownloadFile(selectedItem.FilePathUrl, "ZalvoVio Downloads");
        }

        /// <summary>
        /// Raised by the downloader with the save outcome; it clears the busy flag before awaiting
        /// either alert.
        /// </summary>
        private async void OnFileDownloaded(object sender, DownloadEventArgs e)
        {
            IsBusy = false;
            if (e.FileSaved)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", AppResources.FileDownloadedSuccessfully, AppResources.OK);
            }
            else
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.ErrorWhileSavingTheFile, AppResources.OK);
            }
        }

        #region EVENT SUBSCRIPTIONS

        public void SubscribeEvents()
        {
            if (downloader != null)
            {
                downloader.OnFileDownloaded += OnFileDownloaded;
            }
        }

        public void UnSubscribeEvents()
        {
            if (downloader != null)
            {
                downloader.OnFileDownloaded -= OnFileDownloaded;
            }
        }

        #endregion
    }
}
