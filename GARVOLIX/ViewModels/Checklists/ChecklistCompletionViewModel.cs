/*
 * Shows a checklist's header details and items, and drives its sign-off, attachment viewing and
 * PDF report download. The constructor copies the ids and header values from the supplied
 * Checklist and sets IsClosed or IsRunning from its status. GetChecklistItemsAsync loads the items
 * and MapChecklistItems splits them by condition type into the select-list and verification
 * collections. It also decides who and when to show as submitter. Sign-off goes through a modal
 * signature pad; its "ChecklistItemSignatureAdded" message, received only while SubscribeEvents is
 * active, sends the signature as the value of every verification item and then navigates back.
 */
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using GARVOLIX.Views.Checklists;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.Checklists
{
    public class ChecklistCompletionViewModel : BaseViewModel
    {
        /// <summary>
        /// Kept for the lifetime of the view model and read again for batch run id, batch run name
        /// and checklist number at sign-off and report time.
        /// </summary>
        private readonly Checklist checklist;

        /// <summary>
        /// Instance reference to the App class.
        /// </summary>
        private App _application;

        /// <summary>
        /// Checklist Id of the checklist which has been selected.
        /// </summary>
        private readonly int checklistId;

        /// <summary>
        /// Checklist Relation ID of the checklist which has been selected.
        /// </summary>
        private readonly int checklistRelationId;

        /// <summary>
        /// Property to toggle checklist signoff control
        /// </summary>
        private bool isClosed;
        public bool IsClosed
        {
            get => isClosed;
            set => SetProperty(ref isClosed, value);
        }

        /// <summary>
        /// Property to toggle checklist cancel control
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// Always the inverse of IsClosed as set in the constructor; it decides how
        /// MapChecklistItems picks the submitter.
        /// </summary>
        public bool IsRunning
        {
            get => isRunning;
            set => SetProperty(ref isRunning, value);
        }

        #region BINDABLE PROPERTIES

        private string _qaqcCertNumber;
        public string QaqcCertNumber
        {
            get => _qaqcCertNumber;
            set => SetProperty(ref _qaqcCertNumber, value);
        }

        private string _checklistName;
        public string ChecklistName
        {
            get => _checklistName;
            set => SetProperty(ref _checklistName, value);
        }

        private string _createdBy;
        public string CreatedBy
        {
            get => _createdBy;
            set => SetProperty(ref _createdBy, value);
        }

        private string _createdDate;
        public string CreatedDate
        {
            get => _createdDate;
            set => SetProperty(ref _createdDate, value);
        }

        private string _submittedBy;
        public string SubmittedBy
        {
            get => _submittedBy;
            set => SetProperty(ref _submittedBy, value);
        }

        private string _submittedDate;
        public string SubmittedDate
        {
            get => _submittedDate;
            set => SetProperty(ref _submittedDate, value);
        }

        private string _checklistRemarks;
        public string ChecklistRemarks
        {
            get => _checklistRemarks;
            set => SetProperty(ref _checklistRemarks, value);
        }

        private ObservableCollection<ChecklistItem> checklistItems;
        public ObservableCollection<ChecklistItem> ChecklistItems
        {
            get => checklistItems;
            set => SetProperty(ref checklistItems, value);
        }

        public ObservableCollection<ChecklistItem> VerificationChecklistItems { get; set; }

        #endregion

        #region COMMANDS

        /// <summary>
        /// Each getter builds a new Command wrapping the async handler.
        /// </summary>
        public ICommand SignOffChecklistCommand => new Command(async () => await OnSignOffChecklistCommand());
        public ICommand ViewSignatureCommand => new Command(async () => await OnViewSignatureCommand());
        public ICommand ViewAttachedImagesCommand => new Command(async () => await OnViewAttachedImages());
        public ICommand DownloadDefectReportCommand => new Command(async () => await DownloadChecklistReportAsync());

        #endregion

        /// <summary>
        /// Constructor of the class
        /// </summary>
        public ChecklistCompletionViewModel(Checklist checklist)
        {
            _application = Xamarin.Forms.Application.Current as App;
            this.checklist = checklist;
            checklistId = (int)checklist?.Id;
            checklistRelationId = (int)checklist.ChecklistRelationId;
            // Only the Done status counts as closed; every other status leaves the checklist
            // running.
            IsClosed = checklist.Status == ChecklistStatus.Done;
            IsRunning = !IsClosed;
            InitializeAsync();
        }

        #region SUBSCRIBE EVENTS

        public void SubscribeEvents()
        {
            // The sender type must match what SignaturePadViewModel publishes, and a blank or
            // whitespace signature is ignored, so cancelling the pad closes nothing.
            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "ChecklistItemSignatureAdded", async (sender, args) =>
            {
                if (!string.IsNullOrWhiteSpace(args))
                {
                    await SignOffAndCloseChecklist(args);
                }
            });
        }

        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "ChecklistItemSignatureAdded");
        }

        #endregion

        /// <summary>
        /// Method to initialize all the variables
        /// </summary>
        private void InitializeAsync()
        {
            BatchRunName = checklist.BatchRunName;
            QaqcCertNumber = checklist.SalesOrderChecklistNumber.ToString();
            ChecklistName = checklist.Name;
            CreatedBy = checklist.CreatedBy;
            // Formats as day/month/year with 12-hour time and an AM/PM designator from the current
            // culture; a missing date becomes an empty string.
            CreatedDate = checklist.CreatedDate.HasValue ? checklist.CreatedDate.Value.ToString("dd/MM/yyyy hh:mm tt") : "";
            ChecklistItems = new ObservableCollection<ChecklistItem>();
            VerificationChecklistItems = new ObservableCollection<ChecklistItem>();
        }

        #region GARVOLIX

        /// <summary>
        /// Method to get checklist items with values against a checklist id.
        /// </summary>
        public async Task GetChecklistItemsAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                var client = _application.checklistClient;
                var items = await client.GetGARVOLIXChecklistItemsWithValuesAsync(checklistId, checklistRelationId);

                if (items != null && items.ResponseCode == Models.ResultModelOfListOfChecklistItemDetailModelResponseCode._1)
                {
                    MapChecklistItems(items.ResponseData);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, items?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Method to map all items.
        /// </summary>
        /// <param name="itemsCollection">Collection of checklist item details.</param>
        private void MapChecklistItems(ICollection<ChecklistItemDetailModel> itemsCollection)
        {
            if (itemsCollection != null) 
            {
                ChecklistItems.Clear();
                VerificationChecklistItems.Clear();
                // Takes the remark from the first item only, giving null when the collection is
                // empty.
                ChecklistRemarks = itemsCollection.Select(x => x.LatestChecklistRemark)?.FirstOrDefault();
                foreach (var item in itemsCollection)
                {
                    ChecklistItem checklistItem = new ChecklistItem()
                    {
                        Id = item.Id,
                        Name = item.Name,
                        Description = item.Description,
                        ParentItemId = item.ParentItemId,
                        ChecklistId = item.ChecklistId,
                        TemplateId = item.TemplateId,
                        Group = item.Group,
                        DisplayIndex = item.DisplayIndex,
                        SerialNumber = item.SerialNumber,
                        ContentManagerId = item.ContentManagerId,
                        Item_ColumnRelationId = item.Item_ColumnRelationId,
                        ChecklistItemColumnId = item.ChecklistItemColumnId,
                        ColumnName = item.ColumnName,
                        ConditionId = item.ConditionId,
                        ConditionType = item.ConditionType == null ? ChecklistConditionType.None : (ChecklistConditionType)item.ConditionType,
                        Condition = item.Condition,
                        ConditionUIXml = item.ConditionUIXml,
                        ConditionContentManagerId = item.ConditionContentManagerId,
                        OptionsDetails = item.Options,
                        ChecklistValue = item.ChecklistValue,
                        Notes = item.ChecklistValueComments,
                        LastUpdatedBy = item.LastUpdatedByName,
                        LastUpdatedOn = item.LastUpdatedDate?.ToString("dd/MM/yyyy hh:mm tt") ?? "",
                    };

                    // Only SelectList and Verification items are kept; all other condition types
                    // are discarded.
                    if (checklistItem.ConditionType == ChecklistConditionType.SelectList)
                    {
                        ChecklistItems.Add(checklistItem);
                    }
                    else if (checklistItem.ConditionType == ChecklistConditionType.Verification)
                    {
                        VerificationChecklistItems.Add(checklistItem);
                    }
                }

                if (IsRunning)
                {
                    // Picks the most recently updated select-list item by parsing LastUpdatedOn
                    // back into a DateTime. Values that fail to parse, including empty strings,
                    // sort last as MinValue. For example, 02:30 PM parses as 14:30 and ranks above
                    // 09:15 AM on the same day. Ties keep their original order because
                    // OrderByDescending is stable.
                    var lastUpdateItem = ChecklistItems?.OrderByDescending(x => DateTime.TryParseExact(x.LastUpdatedOn, "dd/MM/yyyy hh:mm tt", null, DateTimeStyles.None, out var updatedOn) ? updatedOn : DateTime.MinValue)?.FirstOrDefault();
                    if (lastUpdateItem != null)
                    {
                        SubmittedBy = lastUpdateItem.LastUpdatedBy;
                        SubmittedDate = lastUpdateItem.LastUpdatedOn;
                    }
                }
                else
                {
                    // On a closed checklist the submitter comes from the first verification item,
                    // the one holding the sign-off value.
                    if (VerificationChecklistItems?.Count > 0)
                    {
                        SubmittedBy = VerificationChecklistItems[0].LastUpdatedBy;
                        SubmittedDate = VerificationChecklistItems[0].LastUpdatedOn;
                    }
                }
            }
        }

        /// <summary>
        /// Method to navigate to signature pad page on command.
        /// </summary>
        private async Task OnSignOffChecklistCommand()
        {
            // Recorded on the app before pushing the modal signature pad of type ChecklistSignOff;
            // the signature returns through the message handled in SubscribeEvents.
            _application.NavigatingTo = "SignaturePadView";
            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.ChecklistSignOff));
        }

        /// <summary>
        /// Method to navigate to the image viewer showing the signature.
        /// </summary>
        private async Task OnViewSignatureCommand()
        {
            var signatureImage = VerificationChecklistItems[0].ChecklistValue;
            await _application.MainPage.Navigation.PushAsync(new ImageViewer(signatureImage, ImageSourceType.HexString));
        }

        /// <summary>
        /// Method to navigate to attachment list page.
        /// </summary>
        private async Task OnViewAttachedImages()
        {
            if (IsBusy)
            {
                return;
            }

            // Skipped while IsBusy, so the attachments page cannot open while items are still
            // loading.
            await _application.MainPage.Navigation.PushAsync(new ChecklistAttachmentsPage(checklistId, checklistRelationId));
        }

        /// <summary>
        /// Method to record signature and close checklist.
        /// </summary>
        /// <param name="signatureImage">Signature image data.</param>
        private async Task SignOffAndCloseChecklist(string signatureImage)
        {
            var checklistVerificationValues = PopulateVerificationItemValueModel(signatureImage);

            // With no verification items the list is empty and nothing is sent, with no alert.
            if (checklistVerificationValues != null && checklistVerificationValues.Count > 0)
            {
                var projectId = (int)_application.SelectedProject?.Id;
                var result = await _application.checklistClient.UpdateChecklistItemsValuesAsync(projectId, checklistVerificationValues, 3);
                if (result != null && result.ResponseCode == Models.ResultModelOfBooleanResponseCode._1)
                {
                    await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                    // Removes the page just below the current one before popping the current page,
                    // so the user goes back two levels. With stack A, B, C and C on top, B is
                    // removed and then C is popped, leaving A.
                    App.Current.MainPage.Navigation.RemovePage(App.Current.MainPage.Navigation.NavigationStack[App.Current.MainPage.Navigation.NavigationStack.Count - 2]);
                    await _application.MainPage.Navigation.PopAsync();
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
        }

        /// <summary>
        /// Builds one request per verification item, each carrying the same signature string as its
        /// value along with that item's own notes, column relation and condition. BatchRunStepId is
        /// fixed at 0, and the item's condition type is cast straight across to the request's enum.
        /// </summary>
        private List<ChecklistValueTransactionRequest> PopulateVerificationItemValueModel(string signatureImage)
        {
            var checklistVerificationValues = new List<ChecklistValueTransactionRequest>();
            var batchRunId = checklist.BatchRunId;
            var personnelId = _application.Person.Id;
            foreach (var item in VerificationChecklistItems)
            {
                var checklistValue = signatureImage;
                var notes = item.Notes;

                checklistVerificationValues.Add(new ChecklistValueTransactionRequest
                {
                    ChecklistId = checklistId,
                    ChecklistRelationId = checklistRelationId,
                    BatchRunId = batchRunId,
                    PersonnelId = personnelId,
                    BatchRunStepId = 0,
                    ChecklistItem_ItemColumnRelationId = item.Item_ColumnRelationId,
                    ChecklistValue = checklistValue,
                    ConditionId = item.ConditionId,
                    Notes = notes,
                    ChecklistRelationType = Models.ChecklistValueTransactionRequestChecklistRelationType._1,
                    ItemConditionType = (Models.ChecklistValueTransactionRequestItemConditionType?)item.ConditionType,
                });
            }

            return checklistVerificationValues;
        }

        /// <summary>
        /// Method to get checklist report in PDF
        /// </summary>
        private async Task DownloadChecklistReportAsync()
        {
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            // The busy flag guards against opening the report twice. The URL combines the app's
            // report viewer base address with the project name, batch run name and checklist
            // number, and asks for PDF export.
            int projectId = (int)_application.SelectedProject?.Id;
            string projectName = _application.SelectedProject?.Name;
            await Browser.OpenAsync($"{_application.ReportViewerBaseUrl}?ReportID=31&Project={projectName}&Module={checklist?.BatchRunName}&QAQC_Number={checklist.SalesOrderChecklistNumber}&exporttopdf=true", BrowserLaunchMode.SystemPreferred);
            IsBusy = false;
        }

        #endregion
    }
}
