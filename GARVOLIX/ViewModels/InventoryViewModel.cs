/*
 * Backs the list of resources for the current batch run step. GetStepResources loads them from the
 * server into InventoryList, and the commands open a row's detail page, open the add page, or
 * submit the list. Submitting first sends the planned amount as the used amount for each in-use
 * row that has no recorded amount. It then leaves the page, taking extra steps chosen by the
 * InventoryUpdateReason given to the constructor. IsBusy keeps loads and submits from overlapping
 * and blocks navigation while one runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class InventoryViewModel : BaseViewModel
    {

        App _application;

        ObservableCollection<InventoryModel> _inventoryList;

        /// <summary>
        /// Says why the list was opened. afterStepStop clears the App's current step on submit, and
        /// afterStepStopByManager makes submit go back two pages.
        /// </summary>
        InventoryUpdateReason inventoryUpdateReason;

        public ICommand ViewDetailCommand { get; private set; }
        public ICommand AddNewResourceCommand { get; private set; }
        public ICommand SubmitResourcesCommand { get; private set; }
        public InventoryViewModel(InventoryUpdateReason _updateReason = InventoryUpdateReason.notSet)
        {
            inventoryUpdateReason = _updateReason;
            _application = Application.Current as App;

            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;

            ViewDetailCommand = new Command<InventoryModel>(async (InventoryModel inventory) => await OnViewInventoryDetail(inventory));
            AddNewResourceCommand = new Command(async () => await OnAddNewResource());
            SubmitResourcesCommand = new Command(async () => await OnSubmitResources());

            // Starts empty so the bound list is not null before GetStepResources runs.
            InventoryList = new ObservableCollection<InventoryModel>();
        }
        public ObservableCollection<InventoryModel> InventoryList
        {
            get { return _inventoryList; }
            set { SetProperty(ref _inventoryList, value); }
        }

        public async Task GetStepResources()
        {
            if (this.IsBusy)
                return;
            try
            {
                this.IsBusy = true;
                int? stepId = this._application.BatchRunStep?.Id;
                // The current step must be set: a null id makes .Value throw, and the catch block
                // reports it.
                var objResult = await this._application.stepResourceClient.GetBatchRunStepResourcesByStepIdAsync(stepId.Value);
                // On success the list is rebuilt. Any other code shows the server message and
                // leaves the list as it was.
                if (objResult != null && objResult.ResponseCode == GenericResponseObjectOfListOfBatchRunStepResourceModelResponseCode._1)
                {
                    BindStepResources(objResult.ResponseData);
                    return;
                }
                await this._application.MainPage.DisplayAlert(AppResources.Error, objResult?.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        /// <summary>
        /// Clears and refills the existing collection when there is one, so bound views keep the
        /// same instance. A null response leaves the list empty.
        /// </summary>
        private void BindStepResources(System.Collections.Generic.ICollection<BatchRunStepResourceModel> listStepResources)
        {
            if (this.InventoryList == null)
            {
                this.InventoryList = new ObservableCollection<InventoryModel>();
            }
            this.InventoryList.Clear();
            if (listStepResources == null) return;
            foreach (var resource in listStepResources)
            {
                // Each server resource maps field by field to an InventoryModel. The held quantity
                // starts from the same InventoryItemTypeQuantity, and the image URL is the
                // relative ContentUrl or null.
                var inventoryModel = new InventoryModel
                {
                    BatchRunStepResourceId = resource.Id,
                    BatchRunStepId = resource.BatchRunStepId,
                    BatchTemplateStepResourceId = resource.BatchTemplateStepResourceId,
                    PlannedAmount = resource.PlannedAmount,
                    InOut = resource.InOut,
                    AmountUsed = resource.AmountUsed,
                    AmountGenerated = resource.AmountGenerated,
                    InventoryItemTypeId = resource.InventoryItemTypeId,
                    InventoryItemTypeName = resource.InventoryItemTypeName,
                    InventoryItemTypeDescription = resource.InventoryItemTypeDescription,
                    InventoryItemTypeQuantity = resource.InventoryItemTypeQuantity,
                    InventoryItemTypeHeldQuantity = resource.InventoryItemTypeQuantity,
                    InventoryItemTypeCategory = resource.InventoryItemTypeCategory,
                    UnitOfMeasurementId = resource.UnitOfMeasurementId,
                    UnitOfMeasurementName = resource.UnitOfMeasurementName,
                    UnitOfMeasurementSymbol = resource.UnitOfMeasurementSymbol,
                    ImageUrl = resource.ContentDetail != null ? resource.ContentDetail.ContentUrl : null
                };
                if (resource.AdditionalDetails != null)
                {
                    // When AdditionalDetails is present, a null IsUsed counts as used. When it is
                    // absent, IsUsed and NotUsedReason keep the model's defaults.
                    inventoryModel.IsUsed = resource.AdditionalDetails?.IsUsed == null ? true : resource.AdditionalDetails.IsUsed.Value;
                    inventoryModel.NotUsedReason = resource.AdditionalDetails?.Notes;
                }
                this.InventoryList.Add(inventoryModel);
            }
        }
        async Task OnViewInventoryDetail(InventoryModel inventory)
        {
            // Taps are ignored while busy or on a null row, and the detail page opens in edit
            // mode.
            if (IsBusy || inventory == null)
                return;
            await _application.MainPage.Navigation.PushAsync(new Screen_13_2_InventoryDetailView(inventory, InventoryUpdateType.forExistingItem));
        }
        async Task OnAddNewResource()
        {
            if (IsBusy)
                return;

            // The add page is pushed without a detail model; the new item is chosen there.
            await _application.MainPage.Navigation.PushAsync(new Screen_13_1_AddInventoryView());
        }
        async Task OnSubmitResources()
        {
            // If any update fails or a load is running, the user stays on the page.
            if (!await UpdateStepResourcesQuantity())
                return;
            if (inventoryUpdateReason == InventoryUpdateReason.afterStepStop)
            {
                // Only the afterStepStop reason clears the App's step before leaving.
                _application.BatchRunStep = null;
            }
            if (inventoryUpdateReason == InventoryUpdateReason.afterStepStopByManager)
            {
                // Removes the page beneath this one before popping, so the user returns two
                // levels.
                int index = _application.MainPage.Navigation.NavigationStack.Count - 2;
                _application.MainPage.Navigation.RemovePage(_application.MainPage.Navigation.NavigationStack[index]);
                await _application.MainPage.Navigation.PopAsync();
            }
            else
            {
                await _application.MainPage.Navigation.PopAsync();
            }

        }

        /// <summary>
        /// Returns true when there is nothing to send or every call succeeded. It returns false
        /// while busy, so a submit during a load does nothing.
        /// </summary>
        async Task<bool> UpdateStepResourcesQuantity()
        {
            if (IsBusy)
                return false;
            try
            {
                this.IsBusy = true;
                if (InventoryList == null)
                {
                    return true;
                }
                // Only rows with no AmountUsed that are still marked used get a value. For
                // example, planned 4 with no usage sends 4, and a null PlannedAmount sends 0. Rows
                // already recorded or marked not used are skipped.
                var lstResources = InventoryList.Where(x => x.AmountUsed.HasValue == false && x.IsUsed == true).ToList();
                if (lstResources == null)
                {
                    return true;
                }

                int? stepId = this._application.BatchRunStep?.Id;
                int? loggedIdUsedId = _application.Person.Id;

                foreach (var currentResource in lstResources)
                {
                    // Calls run one at a time and stop at the first failure. Rows sent before it
                    // stay updated on the server, and later rows are not sent.
                    var objResult = await this._application.stepResourceClient.UpdateStepResourceUsedQuantityAsync(new BatchRunStepResourceTransactionRequest
                    {
                        BatchRunStepId = stepId,
                        BatchRunStepResourceId = currentResource.BatchRunStepResourceId,
                        InventoryItemTypeId = currentResource.InventoryItemTypeId,
                        PersonnelId = loggedIdUsedId,
                        Notes = string.Empty,
                        UsedQuantity = currentResource.PlannedAmount != null ? currentResource.PlannedAmount : 0,
                    });
                    if (objResult == null || objResult.ResponseCode != GenericResponseObjectOfBooleanResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, objResult?.ResponseMessage, AppResources.OK);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                return false;
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        public void SubscribeEvents()
        {

        }

        public void UnSubscribeEvents()
        {

        }

    }
}
