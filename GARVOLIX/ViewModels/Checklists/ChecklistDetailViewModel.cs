/*
 * Loads one checklist's items, lets the user pick values for select-list items, and writes those
 * values back through the checklist client. The constructor copies header fields from the passed
 * Checklist and queues GetChecklistItemsAsync on the main thread, which fills AllChecklistItems
 * with every returned item and ChecklistItems with only the select-list ones. Clear, save and
 * submit each first ask GetClosedDeliveryOrderCountByBatchRunId about the batch run, then confirm
 * with the user and call UpdateChecklistValues, which sends one request per ChecklistItems entry.
 * Choosing "fail" can open the defect page, and the defect number it leaves on the App is written
 * into that item's notes by SubscribeEvents. Most entry points return early while IsBusy is set.
 */
namespace GARVOLIX.ViewModels.Checklists
{
    using Plugin.FirebasePushNotification;
    using GARVOLIX.Helpers;
    using GARVOLIX.Models;
    using GARVOLIX.Resources;
    using GARVOLIX.Services;
    using GARVOLIX.Views.Checklists;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Extended;

    public class ChecklistDetailViewModel : BaseViewModel
    {
        private App _application;
        /// <summary>
        /// The Checklist passed to the constructor; clear, save and submit read its BatchRunId with
        /// .Value, so those actions need it to hold a value.
        /// </summary>
        private readonly Checklist checklist;
        /// <summary>
        /// Captured once in the constructor and sent with every item load, value update and
        /// attachment request.
        /// </summary>
        private readonly int checklistId;
        private readonly int checklistRelationId;
        /// <summary>
        /// Id of the item the user last chose to report a defect for; stays 0 until then, and
        /// SetItemDefectNumber ignores 0 or less.
        /// </summary>
        private int lastFailedItemId;
        private string _checklistName;
        private string _createdBy;
        private string _createdDate;
        private string _checklistRemarks;

        public string ChecklistName
        {
            get { return _checklistName; }
            set { SetProperty(ref _checklistName, value); }
        }

        public string CreatedBy
        {
            get { return _createdBy; }
            set { SetProperty(ref _createdBy, value); }
        }

        public string CreatedDate
        {
            get { return _createdDate; }
            set { SetProperty(ref _createdDate, value); }
        }

        public string ChecklistRemarks
        {
            get { return _checklistRemarks; }
            set { SetProperty(ref _checklistRemarks, value); }
        }

        private ObservableCollection<ChecklistItem> checklistItems;
        public ObservableCollection<ChecklistItem> ChecklistItems
        {
            get { return checklistItems; }
            set { SetProperty(ref checklistItems, value); }
        }

        /// <summary>
        /// Holds every mapped item whatever its condition type, while ChecklistItems holds only
        /// select-list items and is the only collection used when building update requests.
        /// </summary>
        public ObservableCollection<ChecklistItem> AllChecklistItems { get; set; }

        private ObservableCollection<string> _optionList;
        public ObservableCollection<string> OptionList
        {
            get { return _optionList; }
            set { SetProperty(ref _optionList, value); }
        }

        /// <summary>
        /// These expression-bodied getters build a new Command on every read rather than caching
        /// one.
        /// </summary>
        public ICommand ClearChecklistItemsValueCommand => new Command(async () => await OnClearChecklistItemsValue());
        public ICommand SaveChecklistItemsValueCommand => new Command(async () => await OnSaveChecklistItemsValues());
        public ICommand SubmitChecklistCommand => new Command(async () => await OnSubmitChecklist());
        public ICommand TakePictureCommand => new Command(async () => await OnTakePicture());
        public ICommand ViewPicturesCommand => new Command(async () => await OnViewPictures());

        /// <summary>
        /// Fields are set before InitializeAsync runs because it reads the checklist;
        /// ChecklistRelationId is read with .Value, so it must hold a value.
        /// </summary>
        public ChecklistDetailViewModel(Checklist checklist)
        {
            _application = Application.Current as App;
            this.checklist = checklist;
            checklistId = (int)checklist?.Id;
            checklistRelationId = checklist.ChecklistRelationId.Value;
            InitializeAsync();
        }

        /// <summary>
        /// Applies a defect number that the defect page left on the App to the last failed item,
        /// then blanks the App field so the same number is not applied again on a later call.
        /// </summary>
        public async Task SubscribeEvents()
        {
            if (!string.IsNullOrWhiteSpace(_application.ChecklistItemDefectNumber))
            {
                SetItemDefectNumber(_application.ChecklistItemDefectNumber);
            }
            _application.ChecklistItemDefectNumber = "";
        }

        public void UnSubscribeEvents()
        {
        }

        /// <summary>
        /// Header properties are set and both collections created synchronously, so bindings see
        /// empty, non-null collections; the item fetch is queued on the main thread rather than
        /// awaited, so the constructor returns before data arrives.
        /// </summary>
        private void InitializeAsync()
        {
            BatchRunName = checklist.BatchRunName;
            ChecklistName = checklist.Name;
            CreatedBy = checklist.CreatedBy;
            // Formats as day/month/year with 12-hour time and an AM/PM marker; an empty string
            // when there is no date.
            CreatedDate = checklist.CreatedDate.HasValue ? checklist.CreatedDate.Value.ToString("dd/MM/yyyy hh:mm tt") : "";

            ChecklistItems = new ObservableCollection<ChecklistItem>();
            AllChecklistItems = new ObservableCollection<ChecklistItem>();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetChecklistItemsAsync();
            });
        }

        /// <summary>
        /// Returns at once if another operation holds IsBusy. Only ResponseCode _1 counts as
        /// success; any other code or a null response shows the server message, which is null when
        /// the response itself is null. The finally block clears IsBusy on every path.
        /// </summary>
        public async Task GetChecklistItemsAsync()
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;

                var response = await _application.checklistClient.GetGARVOLIXChecklistItemsWithValuesAsync(checklistId, checklistRelationId);

                if (response != null && response.ResponseCode == ResultModelOfListOfChecklistItemDetailModelResponseCode._1)
                {
                    MapChecklistItems(response.ResponseData);
                }
                else
                {
                    await (_application.MainPage).DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await (_application.MainPage).DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// A null collection leaves the current items untouched; otherwise both collections are
        /// cleared and rebuilt, so a reload does not duplicate entries.
        /// </summary>
        private void MapChecklistItems(System.Collections.Generic.ICollection<ChecklistItemDetailModel> itemsCollection)
        {
            if (itemsCollection != null)
            {
                ChecklistItems.Clear();
                AllChecklistItems.Clear();
                // Remarks come from the first item's LatestChecklistRemark, or null when the
                // collection is empty.
                ChecklistRemarks = itemsCollection.Select(x => x.LatestChecklistRemark).FirstOrDefault();
                foreach (var item in itemsCollection)
                {
                    var checklistItem = new ChecklistItem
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
                        Condition = item.Condition,
                        ConditionType = (Models.Enums.ChecklistConditionType)(item.ConditionType.HasValue ? item.ConditionType.Value : ChecklistItemDetailModelConditionType._5),
                        ConditionUIXml = item.ConditionUIXml,
                        ConditionContentManagerId = item.ConditionContentManagerId,
                        OptionsDetails = item.Options,
                        ChecklistValue = item.ChecklistValue,
                        Notes = item.ChecklistValueComments
                    };

                    // A select-list item with no stored value starts as "Pass" in both
                    // SelectedOption and SelectedOptionValue, so an item the user never touches is
                    // saved as "Pass".
                    if (checklistItem.ConditionType == Models.Enums.ChecklistConditionType.SelectList)
                    {
                        checklistItem.SelectedOption = !string.IsNullOrWhiteSpace(checklistItem.ChecklistValue) ? checklistItem.ChecklistValue : "Pass";
                        checklistItem.SelectedOptionValue = !string.IsNullOrWhiteSpace(checklistItem.ChecklistValue) ? checklistItem.ChecklistValue : "Pass";
                        ChecklistItems.Add(checklistItem);
                    }
                    AllChecklistItems.Add(checklistItem);
                }
            }
        }

        /// <summary>
        /// async void so the view can call it directly. An itemId not found in ChecklistItems does
        /// nothing.
        /// </summary>
        public async void OnItemValueUpdate(string valueSelected, int? itemId)
        {
            if (ChecklistItems != null)
            {
                var item = ChecklistItems.Where(x => x.Id == itemId)?.FirstOrDefault();
                if (item != null)
                {
                    item.SelectedOption = valueSelected;
                    item.SelectedOptionValue = valueSelected;

                    // ToLower makes the match case-insensitive, so "Fail" or "FAIL" also prompts.
                    if (valueSelected.ToLower() == "fail")
                    {
                        bool resp = await (_application.MainPage).DisplayAlert("", "Would you like to report a defect?", AppResources.Yes, AppResources.No);
                        if (resp)
                        {
                           // Stored before navigating so SetItemDefectNumber can find this item
                           // once the defect page returns a number.
                           lastFailedItemId = itemId.Value;
                           await _application.MainPage.Navigation.PushAsync(new Views.DefectTrack.AddDefectPage(0, Models.Enums.AddDefectType.New, true, checklist.BatchRunId.Value, lastFailedItemId), true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: the delivery check runs before the IsBusy check and the prompt. A count
        /// of -1 means the check failed and has already alerted; any positive count means the
        /// module is delivered; only 0 goes on. Declining the prompt returns, and the finally block
        /// clears IsBusy.
        /// </summary>
        private async Task OnClearChecklistItemsValue()
        {
            var count = await GetClosedDeliveryOrderCountByBatchRunId(checklist.BatchRunId.Value);
            if (count < 0) return;
            if (count > 0)
            {

                await (_application.MainPage).DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }
            if (IsBusy) return;
            try 
            {
                IsBusy = true;

                bool answer = await (_application.MainPage).DisplayAlert("", "Are you sure you want to clear all entries?", AppResources.Yes, AppResources.No);
                if (!answer) return;
                // ClearItemValues makes PopulateItemValueTransactionModel send empty value and
                // notes for every item.
                await UpdateChecklistValues(Models.Enums.ChecklistUpdateRequestType.ClearItemValues);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await (_application.MainPage).DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Uses the default arguments of UpdateChecklistValues, so success pops back to the
        /// previous page.
        /// </summary>
        private async Task OnSaveChecklistItemsValues()
        {
            var count = await GetClosedDeliveryOrderCountByBatchRunId(checklist.BatchRunId.Value);
            if (count < 0) return;
            if (count > 0)
            {

                await (_application.MainPage).DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }
            if (IsBusy) return;
            try
            {
                IsBusy = true;

                bool answer = await (_application.MainPage).DisplayAlert("", "Are you sure you want to save?", AppResources.Yes, AppResources.No);
                if (!answer) return;
                await UpdateChecklistValues();
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await (_application.MainPage).DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Sends the same values as save, but closeChecklist true makes success push
        /// ChecklistCompletionPage instead of popping.
        /// </summary>
        private async Task OnSubmitChecklist()
        {
            var count = await GetClosedDeliveryOrderCountByBatchRunId(checklist.BatchRunId.Value);
            if (count < 0) return;
            if (count > 0)
            {

                await (_application.MainPage).DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }
            if (IsBusy) return;
            try
            {
                IsBusy = true;

                bool answer = await (_application.MainPage).DisplayAlert("", "Are you sure you want to submit?", AppResources.Yes, AppResources.No);
                if (!answer) return;

                await UpdateChecklistValues(Models.Enums.ChecklistUpdateRequestType.SaveItemValues, true);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await (_application.MainPage).DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// An empty ChecklistItems list sends nothing and shows no message. On success, non-blank
        /// remarks are saved as a Comment attachment before the success alert, then the page either
        /// moves to the completion page or pops.
        /// </summary>
        private async Task UpdateChecklistValues(Models.Enums.ChecklistUpdateRequestType updateRequestType = Models.Enums.ChecklistUpdateRequestType.SaveItemValues, bool closeChecklist = false)
        {
            var itemValues = PopulateItemValueTransactionModel(updateRequestType);

            if (itemValues != null && itemValues.Count > 0)
            {
                var updateResult = await _application.checklistClient.UpdateChecklistItemsValuesAsync((int)_application.SelectedProject?.Id, itemValues, (int)updateRequestType);
                if (updateResult != null && updateResult.ResponseCode == ResultModelOfBooleanResponseCode._1)
                {
                    if (!string.IsNullOrWhiteSpace(ChecklistRemarks))
                    {
                        await AddChecklistAttachment(ChecklistRemarks, (int)Models.Enums.ChecklistRelationshipAttachmentType.Comment);
                    }
                   
                    await (_application.MainPage).DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);

                    if (closeChecklist)
                    {
                        await _application.MainPage.Navigation.PushAsync(new ChecklistCompletionPage(checklist), true);
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PopAsync();
                    }
                }
                else
                {
                    await (_application.MainPage).DisplayAlert(AppResources.Error, updateResult?.ResponseMessage, AppResources.OK);
                }
            }
        }

        /// <summary>
        /// Builds one request per ChecklistItems entry, each tagged with this checklist, relation,
        /// batch run and current person, a BatchRunStepId of 0 and relation type _1.
        /// </summary>
        private List<ChecklistValueTransactionRequest> PopulateItemValueTransactionModel(Models.Enums.ChecklistUpdateRequestType updateRequestType)
        {
            var updateResult = new List<ChecklistValueTransactionRequest>();
            int? batchRunId = checklist.BatchRunId;
            int? personnelId = _application.Person.Id;
            foreach (var item in ChecklistItems)
            {
                // Only select-list items carry a value; other types send an empty string.
                var checklistValue = item.ConditionType == Models.Enums.ChecklistConditionType.SelectList ? item.SelectedOptionValue : string.Empty;
                var notes = item.Notes;

                // Clearing overrides both value and notes with empty strings while keeping the
                // item identifiers, so the server receives one blank entry per item.
                if(updateRequestType == Models.Enums.ChecklistUpdateRequestType.ClearItemValues)
                {
                    checklistValue = "";
                    notes = "";
                }

                updateResult.Add(new ChecklistValueTransactionRequest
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
                    ChecklistRelationType = ChecklistValueTransactionRequestChecklistRelationType._1,
                });
            }
            return updateResult;
        }

        /// <summary>
        /// Checks IsBusy but does not set it; AddChecklistAttachment sets and clears it around the
        /// upload. Camera availability is checked before permission, and permission before capture;
        /// blank image data means nothing is uploaded.
        /// </summary>
        private async Task OnTakePicture()
        {
            if (IsBusy) return;
            var cameraService = new CameraService();

            if (cameraService.IsCaptureImageAllowed())
            {
                var permissionResult = await cameraService.RequestCameraPermission();
                if (permissionResult == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                {
                    var imageData = await cameraService.TakeNewImage();
                    if(!string.IsNullOrWhiteSpace(imageData))
                    {
                        await AddChecklistAttachment(imageData, (int)Models.Enums.ChecklistRelationshipAttachmentType.Image);
                    }
                }
                else
                {
                    await (_application.MainPage).DisplayAlert("No Camera Permission", "Permission not granted to take photos", AppResources.OK);
                }
            }
            else
            {
               await (_application.MainPage).DisplayAlert("No Camera", "No camera available", AppResources.OK);
            }
           
        }


        /// <summary>
        /// Opens the attachments list for this checklist and relation.
        /// </summary>
        private async Task OnViewPictures()
        {
            if (IsBusy) return;
            await _application.MainPage.Navigation.PushAsync(new ChecklistAttachmentsPage(checklistId, checklistRelationId), true);
        }

        /// <summary>
        /// Sets IsBusy without checking it first and clears it in the finally block. The success
        /// alert appears only for images, so a comment upload on success relies on the caller's own
        /// message.
        /// </summary>
        private async Task AddChecklistAttachment(string value, int attachmentType)
        {
            try
            {
                IsBusy = true;
                var attachmentResult = await _application.checklistClient.AddChecklistRelationshipAttachmentAsync(new ChecklistRelationshipAttachmentRequest
                {
                    ChecklistId = checklistId,
                    ChecklistRelationId = checklistRelationId,
                    AttachmentType = (ChecklistRelationshipAttachmentRequestAttachmentType)attachmentType,
                    PersonnelId = _application.Person.Id,
                    Value = value
                });
                if (attachmentResult != null && attachmentResult.ResponseCode == ResultModelOfInt32ResponseCode._1)
                {
                    if (attachmentType == (int)Models.Enums.ChecklistRelationshipAttachmentType.Image)
                    {
                    await (_application.MainPage).DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                }
                }
                else
                {
                    await (_application.MainPage).DisplayAlert(AppResources.Error, attachmentResult?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await (_application.MainPage).DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Returns quietly if no item has been marked failed or that item is no longer in
        /// ChecklistItems.
        /// </summary>
        private void SetItemDefectNumber(string defectNumber)
        {
            if (lastFailedItemId <= 0) return;
            
            var checklist = ChecklistItems?.FirstOrDefault(x => x.Id == lastFailedItemId);
            if (checklist == null) return;

            int index = ChecklistItems.IndexOf(checklist);
            // Replaces any existing notes rather than appending; a number "123" gives "Kindly
            // refer Defect Track: 123". lastFailedItemId is not reset, so a later number also
            // lands on this item.
            ChecklistItems[index].Notes = "Kindly refer Defect Track: " + defectNumber;
        }

        /// <summary>
        /// Returns the number of closed delivery orders for the batch run, 0 when the response data
        /// is null, and -1 after an alert on an error code, null response or exception. IsBusy is
        /// saved and restored rather than cleared, so callers that check IsBusy afterwards see the
        /// value they had before.
        /// </summary>
        public async Task<int> GetClosedDeliveryOrderCountByBatchRunId(int batchRunId)
        {
            var count = 0;
            var wasBusy = IsBusy;
            try
            {
                IsBusy = true;
                var response = await _application.saleOrderClient.GetClosedDeliveryOrdersByBatchRunIdAsync(batchRunId);
                if (response != null && response.ResponseCode == ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                {
                    if (response.ResponseData == null) return count;
                    count = response.ResponseData.Count;
                }
                else
                {
                    count = -1;
                    await (_application.MainPage).DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = wasBusy;
                count = -1;
                await (_application.MainPage).DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = wasBusy;
            }
            return count;
        }
    }
}
