/*
 * Shows one checklist item of a selected checklist and records its value. SubscribeEvents loads
 * the item's detail from the checklist client and copies it onto the bound ChecklistItem. What
 * happens next depends on the item's condition type. For select-list items, SelectedOption is
 * prefilled from the stored value. For verification items, SignaturePadView opens modally with a
 * prepared value request. Any other type gets an error alert. SubmitValueCommand sends the chosen
 * option and notes through UpdateChecklistValueAsync, and pops the page only when both the outer
 * and inner response codes report success. Both calls share the inherited IsBusy guard.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Views;
using GARVOLIX.Services;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.ViewModels
{
    public class ChecklistItemDetailViewModel : BaseViewModel
    {
        private App _application;

        /// <summary>
        /// The item on display; MapDetailModel overwrites its fields after the detail fetch.
        /// </summary>
        private ChecklistItem checklistItem;
        /// <summary>
        /// Supplies ChecklistRelationId and BatchRunId to both the verification request and the
        /// submitted value.
        /// </summary>
        private readonly Models.Checklist selectedChecklist;

        public ChecklistItemDetailViewModel(ChecklistItem checklistItem, Models.Checklist selectedChecklist)
        {
            _application = Application.Current as App;

            ChecklistItem = checklistItem;
            this.selectedChecklist = selectedChecklist;
        }
        /// <summary>
        /// Only awaits the detail load.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetItemDetailAsync();
        }

        public void UnSubscribeEvents()
        {

        }

        #region Public properties
        public ChecklistItem ChecklistItem
        {
            get { return checklistItem; }
            set
            {
                SetProperty(ref checklistItem, value);
            }
        }

        #endregion Public properties


        /// <summary>
        /// Each read of the property builds a new Command wrapping OnSubmitValue.
        /// </summary>
        public ICommand SubmitValueCommand
        {
            get
            {
                return new Command(async () => await OnSubmitValue());
            }
        }


        #region Web Methods

        /// <summary>
        /// Loads the item detail and, depending on its condition type, prefills the option, opens
        /// the signature pad or alerts; it returns at once while IsBusy is set.
        /// </summary>
        public async Task GetItemDetailAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                // Missing ids are sent as 0 rather than null.
                int checklistId = ChecklistItem.ChecklistId ?? 0;
                int checklistRelationId = selectedChecklist.ChecklistRelationId ?? 0;

                var result = await _application.checklistClient.GetGARVOLIXChecklistItemDetailAsync(checklistId, (int)ChecklistItem?.Id, checklistRelationId);
                if (result != null && result.ResponseCode == ResultModelOfChecklistItemDetailModelResponseCode._1)
                {
                    if (result.ResponseData != null)
                    {
                        MapDetailModel(result.ResponseData);
                        // Checked after MapDetailModel, so the branch follows the server's
                        // condition type, or the fallback value when the server sent none.
                        if(ChecklistItem.ConditionType == ChecklistConditionType.SelectList)
                        {
                            // The picker starts on the stored value; when none is stored,
                            // SelectedOption is an empty string.
                            ChecklistItem.SelectedOption = !string.IsNullOrWhiteSpace(ChecklistItem.ChecklistValue) ? ChecklistItem.ChecklistValue : string.Empty;
                        }
                        else if (ChecklistItem.ConditionType == ChecklistConditionType.Verification)
                        {
                            int? personnelId = _application.Person.Id;
                            string comments = ChecklistItem.Notes;
                            int? checklistItemColumnRelationId = ChecklistItem.Item_ColumnRelationId;
                            // The verification request has the same shape as the one OnSubmitValue
                            // sends, but its ChecklistValue is empty; the signature page receives
                            // it to complete the transaction.
                            var request = new ChecklistValueTransactionRequest
                            {
                                ChecklistId = checklistId,
                                ChecklistRelationId = checklistRelationId,
                                BatchRunId = selectedChecklist.BatchRunId,
                                BatchRunStepId = 0,
                                ChecklistItem_ItemColumnRelationId = checklistItemColumnRelationId,
                                ChecklistValue = "",
                                PersonnelId = personnelId,
                                ConditionId = ChecklistItem.ConditionId,
                                Notes = comments,
                                ChecklistRelationType = ChecklistValueTransactionRequestChecklistRelationType._1
                            };
                            // NavigatingTo is set on App before the modal push, so it already
                            // names the target when SignaturePadView appears.
                            _application.NavigatingTo = "SignaturePadView";
                            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.ChecklistVerification, null, request));
                        }
                        else
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, "Currently only checklist type of select list and verification aer supported", AppResources.OK);
                        }
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, "Unable to find Checklist item details", AppResources.OK);
                    }
                }
                else
                {
                    // When there is no result, or it has no message, the fixed fallback text is
                    // shown instead.
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage ?? "Unable to find Checklist item details", AppResources.OK);
                }

            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Updates the existing ChecklistItem field by field rather than replacing it. ChecklistId
        /// is not in the detail model, so it keeps the value the item arrived with. An item created
        /// here because ChecklistItem was null has no ChecklistId.
        /// </summary>
        private void MapDetailModel(ChecklistItemDetailModel checklistItemDetail)
        {
            if (ChecklistItem == null)
            {
                ChecklistItem = new ChecklistItem();
            }

            ChecklistItem.Id = checklistItemDetail.Id;
            ChecklistItem.Name = checklistItemDetail.Name;
            ChecklistItem.Description = checklistItemDetail.Description;
            ChecklistItem.ParentItemId = checklistItemDetail.ParentItemId;
            ChecklistItem.TemplateId = checklistItemDetail.TemplateId;
            ChecklistItem.Group = checklistItemDetail.Group;
            ChecklistItem.DisplayIndex = checklistItemDetail.DisplayIndex;
            ChecklistItem.SerialNumber = checklistItemDetail.SerialNumber;
            ChecklistItem.ContentManagerId = checklistItemDetail.ContentManagerId;
            // A null Status becomes the enum value cast from 1; for example, a server status of 3
            // becomes ChecklistItemStatus 3.
            ChecklistItem.Status = (Models.Enums.ChecklistItemStatus)(checklistItemDetail.Status != null ? checklistItemDetail.Status : 1);
            ChecklistItem.Item_ColumnRelationId = checklistItemDetail.Item_ColumnRelationId;
            ChecklistItem.ChecklistItemColumnId = checklistItemDetail.ChecklistItemColumnId;
            ChecklistItem.ColumnName = checklistItemDetail.ColumnName;
            ChecklistItem.ConditionId = checklistItemDetail.ConditionId;
            ChecklistItem.Condition = checklistItemDetail.Condition;
            // The server's condition type is cast by number into the local enum, with 5 used when
            // it is null; a server value of 2 becomes ChecklistConditionType 2.
            ChecklistItem.ConditionType = (Models.Enums.ChecklistConditionType)(checklistItemDetail.ConditionType != null ? (int)checklistItemDetail.ConditionType : 5);
            ChecklistItem.ConditionUIXml = checklistItemDetail.ConditionUIXml;
            ChecklistItem.ConditionContentManagerId = checklistItemDetail.ConditionContentManagerId;
            ChecklistItem.OptionsDetails = checklistItemDetail.Options;
            ChecklistItem.ChecklistValue = checklistItemDetail.ChecklistValue;
            // The server's ChecklistValueComments becomes Notes, which both the verification
            // request and the submit send back as Notes.
            ChecklistItem.Notes = checklistItemDetail.ChecklistValueComments;
        }
        #endregion Web Methods

        #region Command methods
        /// <summary>
        /// Builds a value transaction from the item, the selected checklist and the signed-in
        /// person. It succeeds only when the outer result code and the inner ResponseData code both
        /// match success.
        /// </summary>
        private async Task OnSubmitValue()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                int? checklistId = ChecklistItem.ChecklistId;
                int? checklistRelationId = selectedChecklist.ChecklistRelationId;
                int? batchRunId = selectedChecklist.BatchRunId;
                int? personnelId =  _application.Person.Id;
                // Condition types other than select-list send an empty ChecklistValue.
                string selectedOption = ChecklistItem.ConditionType == ChecklistConditionType.SelectList ? ChecklistItem.SelectedOption : string.Empty;
                string comments = ChecklistItem.Notes;
                int? checklistItemColumnRelationId = ChecklistItem.Item_ColumnRelationId;
                var result = await _application.checklistClient.UpdateChecklistValueAsync(new ChecklistValueTransactionRequest
                {
                    ChecklistId = checklistId,
                    ChecklistRelationId = checklistRelationId,
                    BatchRunId = batchRunId,
                    BatchRunStepId = 0,
                    ChecklistItem_ItemColumnRelationId = checklistItemColumnRelationId,
                    ChecklistValue = selectedOption,
                    PersonnelId = personnelId,
                    ConditionId = ChecklistItem.ConditionId,
                    Notes = comments,
                    ChecklistRelationType = ChecklistValueTransactionRequestChecklistRelationType._1
                });
                if (result != null && result.ResponseCode == ResultModelOfChecklistValueTransactionRequestResponseCode._1)
                {
                    // The inner code carries the outcome of the update itself; a good outer
                    // response with a null or failed inner response still shows the generic error.
                    if (result.ResponseData != null && result.ResponseData.ResponseCode == ChecklistValueTransactionRequestResponseCode._1)
                    {

                        // On success, pops back to the previous page.
                        await _application.MainPage.Navigation.PopAsync();
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, "Something went wrong. Please try again!", AppResources.OK);
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage ?? "Something went wrong. Please try again!", AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // Unlike GetItemDetailAsync, this path also passes the exception to
                // Common.SendExceptionMail before alerting.
                Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion Command methods
    }
}
