/*
 * Loads the instructions of the application's current batch run step, turns them into display
 * models, and downloads an instruction's file on request. A view calls GetInstructionsAsync to
 * fill the list; SubscribeEvents wires the download message and completion event, and
 * UnSubscribeEvents removes both. A download request starts the platform downloader and keeps
 * IsBusy set until the completion event reports success or failure.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GARVOLIX.EventHandlers;
using GARVOLIX.Helpers;
using GARVOLIX.Interfaces;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class InstructionsViewModel : BaseViewModel
    {
        App _application;
        INavigation _navigation;
        /// <summary>
        /// Platform downloader from DependencyService; the subscribe methods check it for null
        /// before attaching.
        /// </summary>
        IDownloader downloader;
        ObservableCollection<InstructionsModel> _instructionsList;

        public InstructionsViewModel(INavigation navigation)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            downloader = DependencyService.Get<IDownloader>();
            // A null or blank batch run name becomes an empty string; the step name stays null
            // when no step is set.
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;
        }

        public async Task GetInstructionsAsync()
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                // Needs a current step with an Id; a missing step or Id throws and lands in the
                // catch below.
                var result = await _application.BatchRunStepClient.GetBatchRunStepInstruction2Async(_application.BatchRunStep.Id.Value);
                // Success here is response code _0; anything else, or a null result, shows the
                // response message.
                if (result != null && result.ResponseCode == BatchRunStepInstructionListModelResponseCode._0)
                {
                    BindInstructionsList(new ObservableCollection<BatchRunStepInstructionModel>(result.InstructionList));
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // The exception is mailed through Common before the alert is shown.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void BindInstructionsList(ObservableCollection<BatchRunStepInstructionModel> instructions)
        {
            // A fresh collection replaces the old one, so reloading never appends duplicates.
            InstructionsList = new ObservableCollection<InstructionsModel>();

            for (int i = 0; i < instructions.Count; i++)
            {
                var item = instructions[i];
                // Entries without an Id are skipped; an included entry must have an instruction
                // type, since its Value is read.
                if (item.Id.HasValue)
                {
                    // The file URL is the API endpoint followed directly by the content path, with
                    // no separator added.
                    var model = new InstructionsModel
                    {
                        Id = item.Id,
                        Name = item.Name,
                        Details = item.Details,
                        InstructionType = (Models.Enums.InstructionsType)item.InstructionType.Value,
                        OriginalFileName = item.OriginalFileName,
                        FilePathUrl = _application.ApiEndPointUrl + item.ContentUrl
                    };

                    // Only image instructions get a preview URL; other types get an empty string.
                    if (model.InstructionType == Models.Enums.InstructionsType.Image)
                    {
                        model.InstructionImageUrl = model.FilePathUrl;
                    }
                    else
                    {
                        model.InstructionImageUrl = "";
                    }
                    InstructionsList.Add(model);
                }
            }
        }

        /// <summary>
        /// Ignores a null item or blank URL; otherwise sets IsBusy and leaves it set until
        /// OnFileDownloaded runs, so no second download or instruction load starts meanwhile.
        /// </summary>
        private void Handle_DownloadFile(InstructionsModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.FilePathUrl))
            {
                if (IsBusy) return;
                IsBusy = true;
                // Files go under the folder name "TSConnect Downloads"; the result comes back
                // through OnFileDownloaded.
                downloader.DownloadFile(selectedItem.FilePathUrl, "TSConnect Downloads");
            }
        }

        /// <summary>
        /// Clears the busy flag set by Handle_DownloadFile and tells the user whether the file was
        /// saved.
        /// </summary>
        private async void OnFileDownloaded(object sender, DownloadEventArgs e)
        {
            IsBusy = false;
            if (e.FileSaved)
            {
                await Application.Current.MainPage.DisplayAlert("", AppResources.FileDownloadedSuccessfully, AppResources.OK);
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.ErrorWhileSavingTheFile, AppResources.OK);
            }
        }

        /// <summary>
        /// Each call adds another completion handler, so match every call with one
        /// UnSubscribeEvents; download requests arrive as "DownloadInstructionFile" messages whose
        /// argument is the item to fetch.
        /// </summary>
        public void SubscribeEvents()
        {
            if (downloader != null)
            {
                downloader.OnFileDownloaded += OnFileDownloaded;
            }

            MessagingCenter.Subscribe<InstructionsModel, InstructionsModel>(this, "DownloadInstructionFile", (sender, args) =>
            {
                Handle_DownloadFile(args);
            });
        }

        public void UnSubscribeEvents()
        {
            if (downloader != null)
            {
                downloader.OnFileDownloaded -= OnFileDownloaded;
            }

            // Removes the message subscription so later download requests no longer reach this
            // instance.
            MessagingCenter.Unsubscribe<InstructionsModel, InstructionsModel>(this, "DownloadInstructionFile");
        }

        public ObservableCollection<InstructionsModel> InstructionsList
        {
            get { return _instructionsList; }
            set
            {
                SetProperty(ref _instructionsList, value);
            }
        }
    }
}
