/*
 * Backs the page that shows one resource of the current batch run step and records how much of it
 * was used. The constructor copies the run and step names from the App and builds the commands.
 * For a new item with no image, it also starts fetching the item type's image on the main thread.
 * OnUpdateInventoryDetail compares the entered ActualQuantity with the stored AmountUsed and picks
 * one server call: add, increase, reset, or mark as not used. Each call is guarded by IsBusy,
 * shows a success or error alert, and on success navigates back to the resource list.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class InventoryDetailViewModel : BaseViewModel
    {
        App _application;

        /// <summary>
        /// Chooses between the add flow (forNewItem) and the edit flows (forExistingItem). It also
        /// drives IsEditMode and how many pages NavigateToStepResourcesPage removes.
        /// </summary>
        public InventoryUpdateType InventoryUpdateType;

        InventoryModel _inventoryItem;
        string _imageUrl;
        ImageSource _imageSourceStream;


        public ICommand UpdateInventoryCommand { get; private set; }
        public ICommand UpdateAsNotUsedCommand { get; private set; }
        public ICommand BackCommand { get; private set; }
        /// <summary>
        /// _updateType defaults to forExistingItem, so callers that omit it get the edit flows.
        /// </summary>
        public InventoryDetailViewModel(InventoryModel _inventory, InventoryUpdateType _updateType = InventoryUpdateType.forExistingItem)
        {
            _application = Application.Current as App;
            Inventory = _inventory;
            InventoryUpdateType = _updateType;

            // An unset run name becomes an empty string rather than null.
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;

            UpdateInventoryCommand = new Command(async () => await OnUpdateInventoryDetail());

            UpdateAsNotUsedCommand = new Command(async () => await OnNotUsedClicked());

            if (!string.IsNullOrWhiteSpace(_inventory.ImageUrl))
            {
                // The item's ImageUrl is relative. It is joined to the endpoint with no separator
                // added, so one of the two strings must supply the slash.
                ImageUrl = _application.ApiEndPointUrl + _inventory.ImageUrl;
            }

            BackCommand = new Command(async () => await _application.MainPage.Navigation.PopAsync());

            if (_updateType == InventoryUpdateType.forNewItem && string.IsNullOrWhiteSpace(ImageUrl))
            {
                // A constructor cannot await, so the lookup is posted to the main thread. It fills
                // ImageUrl later, once the item type answers.
                Device.BeginInvokeOnMainThread(async () => await GetInventoryItemTypeDetail());
            }
        }

        public InventoryModel Inventory
        {
            get { return _inventoryItem; }
            set { SetProperty(ref _inventoryItem, value); }
        }
        public string ImageUrl
        {
            get { return _imageUrl; }
            // ImageSourceStream is computed from ImageUrl and has no setter, so its change is
            // raised here as well.
            set
            {
                _imageUrl = value;
                OnPropertyChanged("ImageUrl");
                OnPropertyChanged("ImageSourceStream");
            }
        }
        public ImageSource ImageSourceStream
        {
            get
            {
                // A blank URL falls back to the bundled No_Image_Available image. Any other value
                // must be an absolute URI for new Uri to accept it.
                if (string.IsNullOrWhiteSpace(ImageUrl))
                {
                    _imageSourceStream = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    _imageSourceStream = ImageSource.FromUri(new Uri(ImageUrl));
                }
                return _imageSourceStream;
            }
        }
        public Boolean IsEditMode
        {
            get
            {
                // True only for forExistingItem; forNewItem and any other value give false.
                if (this.InventoryUpdateType != InventoryUpdateType.forExistingItem)
                    return false;
                return true;
            }
        }
        async Task OnUpdateInventoryDetail()
        {
            double changeInQuantity = 0;
            // A null AmountUsed counts as 0, so changeInQuantity is then the full entered amount.
            double amountUsed = !Inventory.AmountUsed.HasValue ? 0 : (double)Inventory.AmountUsed.Value;
            changeInQuantity = Inventory.ActualQuantity - amountUsed;

            // A new item sends its difference straight to the add call, whatever its size.
            if (this.InventoryUpdateType == InventoryUpdateType.forNewItem)
            {
                await AddNewStepResource(changeInQuantity);
            }
            else if (InventoryUpdateType == InventoryUpdateType.forExistingItem
                && amountUsed > 0
                && Inventory.ActualQuantity == 0)
            {
                // When an existing item had usage and is now set to 0, it goes through the
                // not-used prompt instead of a reset to zero. For example, used 5 and entered 0
                // opens the prompt.
                await OnNotUsedClicked();
            }
            else if (InventoryUpdateType == InventoryUpdateType.forExistingItem
                && Inventory.ActualQuantity < amountUsed)
            {
                // Lowering the amount resets it, and the entered total is sent rather than the
                // difference. For example, used 5 and entered 3 sends 3.
                await ResetAndUpdateQuantity(Inventory.ActualQuantity);
            }
            else if (InventoryUpdateType == InventoryUpdateType.forExistingItem
                && Inventory.ActualQuantity > amountUsed)
            {
                // Raising the amount sends only the difference. For example, used 5 and entered 8
                // sends 3.
                await UpdateStepResourceQuantity(changeInQuantity);
            }
            else
            {
                // Any remaining case, such as an unchanged amount, changes nothing on the server
                // and just leaves the page.
                await NavigateToStepResourcesPage();
            }
        }
        async Task OnNotUsedClicked()
        {
            // IsUsed false means the item is already marked as not used, so the reason prompt is
            // skipped.
            if (!Inventory.IsUsed)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Item is already marked as Not Used", AppResources.OK);
                return;
            }
            string nonUsedValue = await _application.MainPage.DisplayPromptAsync("", "Enter reason for Not Used Item", "OK", "Cancel");
            // Cancel or a blank reason sends nothing, so an item is never marked without a reason.
            if (!string.IsNullOrWhiteSpace(nonUsedValue))
            {
                await MarkItemAsNotUsed(nonUsedValue);
            }
        }
        async Task NavigateToStepResourcesPage()
        {
            if (InventoryUpdateType == InventoryUpdateType.forExistingItem)
            {
                await _application.MainPage.Navigation.PopAsync();
            }
            else if (InventoryUpdateType == InventoryUpdateType.forNewItem)
            {
                // For a new item, the page just beneath this one is removed before popping, so the
                // user lands two pages back. This needs at least two pages on the stack.
                int index = _application.MainPage.Navigation.NavigationStack.Count - 2;
                _application.MainPage.Navigation.RemovePage(_application.MainPage.Navigation.NavigationStack[index]);
                await _application.MainPage.Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Creates a step resource for the current step and the logged-in person with the computed
        /// quantity. IsBusy makes a second tap return at once while the call runs.
        /// </summary>
        async Task AddNewStepResource(double changeInQuantity)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // With no current step, a null step id is sent rather than failing here.
                int? stepId = this._application.BatchRunStep?.Id;
                int? loggedIdUsedId = _application.Person.Id;
                var objResult = await this._application.stepResourceClient.AddBatchRunStepResourceAsync(
                    new BatchRunStepResourceTransactionRequest
                    {
                        BatchRunStepId = stepId,
                        InventoryItemTypeId = Inventory.InventoryItemTypeId,
                        PersonnelId = loggedIdUsedId,
                        Notes = string.Empty,
                        UsedQuantity = changeInQuantity
                    });

                // Only response code _1 counts as success.
                if (objResult != null && objResult.ResponseCode == GenericResponseObjectOfBatchRunStepResourceModelResponseCode._1)
                {
                    await this._application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);

                    // Navigate to StepResourcesPage (InventoryView) after update is done
                    await this.NavigateToStepResourcesPage();
                    return;
                }
                // Also reached when objResult is null, in which case the alert has no message.
                await _application.MainPage.DisplayAlert(AppResources.Error, objResult?.ResponseMessage, AppResources.OK);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // Exceptions are sent through Common.SendExceptionMail and also shown to the user.
                // The finally block clears IsBusy on every path, including the return after
                // navigation.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Same flow as AddNewStepResource, but it targets the existing BatchRunStepResourceId and
        /// sends only the increase.
        /// </summary>
        async Task UpdateStepResourceQuantity(double changeInQuantity)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                int? stepId = this._application.BatchRunStep?.Id;
                int? loggedIdUsedId = _application.Person.Id;
                var objResult = await this._application.stepResourceClient.UpdateStepResourceUsedQuantityAsync(
                    new BatchRunStepResourceTransactionRequest
                    {
                        BatchRunStepId = stepId,
                        BatchRunStepResourceId = Inventory.BatchRunStepResourceId,
                        InventoryItemTypeId = Inventory.InventoryItemTypeId,
                        PersonnelId = loggedIdUsedId,
                        Notes = string.Empty,
                        UsedQuantity = changeInQuantity
                    });

                // This call answers with a boolean response, so its success code comes from a
                // different enum than the add call's.
                if (objResult != null && objResult.ResponseCode == GenericResponseObjectOfBooleanResponseCode._1)
                {
                    await this._application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);

                    // Navigate to StepResourcesPage (InventoryView) after update is done
                    await this.NavigateToStepResourcesPage();
                    return;
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, objResult?.ResponseMessage, AppResources.OK);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// The parameter is the new total, not a difference.
        /// </summary>
        async Task ResetAndUpdateQuantity(double changeInQuantity)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                // Records who reset the quantity and to what, e.g. "Reset Step Resource quantity
                // to 3 by" followed by the person's first name.
                string message = $"Reset Step Resource quantity to {changeInQuantity} by {_application.Person.FirstName}";
                int? stepId = this._application.BatchRunStep?.Id;
                int? loggedIdUsedId = _application.Person.Id;
                var objResult = await this._application.stepResourceClient.ResetStepResourceUsedQuantityAsync(
                    new BatchRunStepResourceTransactionRequest
                    {
                        BatchRunStepId = stepId,
                        BatchRunStepResourceId = Inventory.BatchRunStepResourceId,
                        InventoryItemTypeId = Inventory.InventoryItemTypeId,
                        PersonnelId = loggedIdUsedId,
                        Notes = message,
                        UsedQuantity = changeInQuantity
                    });

                if (objResult != null && objResult.ResponseCode == GenericResponseObjectOfBooleanResponseCode._1)
                {
                    await this._application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);

                    // Navigate to StepResourcesPage (InventoryView) after update is done
                    await this.NavigateToStepResourcesPage();
                    return;
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, objResult?.ResponseMessage, AppResources.OK);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Sends the user's reason as Notes and leaves UsedQuantity unset.
        /// </summary>
        async Task MarkItemAsNotUsed(string reason)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                int? stepId = this._application.BatchRunStep?.Id;
                int? loggedIdUsedId = _application.Person.Id;
                var objResult = await this._application.stepResourceClient.UpdateResourceAsNotUsedAsync(
                    new BatchRunStepResourceTransactionRequest
                    {
                        BatchRunStepId = stepId,
                        BatchRunStepResourceId = Inventory.BatchRunStepResourceId,
                        InventoryItemTypeId = Inventory.InventoryItemTypeId,
                        PersonnelId = loggedIdUsedId,
                        Notes = reason
                    });

                // This endpoint answers with a ResultModel, so success is checked against that
                // type's _1 code.
                if (objResult != null && objResult.ResponseCode == ResultModelOfBooleanResponseCode._1)
                {
                    await this._application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);

                    // Navigate to StepResourcesPage (InventoryView) after update is done
                    await this.NavigateToStepResourcesPage();
                    return;
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, objResult?.ResponseMessage, AppResources.OK);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        double CalculateChangedQuantity()
        {
            // The same difference OnUpdateInventoryDetail computes inline: ActualQuantity minus
            // AmountUsed, with a null AmountUsed taken as 0.
            return Inventory.ActualQuantity - (!Inventory.AmountUsed.HasValue ? 0 : (double)Inventory.AmountUsed.Value);
        }
        /// <summary>
        /// Looks up the item type to find its image. On success it stores the relative URL on
        /// Inventory and sets the full ImageUrl, which also refreshes ImageSourceStream.
        /// </summary>
        public async Task GetInventoryItemTypeDetail()
        {
            if (IsBusy)
                return;
            try
            {
                if (this.Inventory == null) return;
                this.IsBusy = true;
                // InventoryItemTypeId must be set. When it is null, .Value throws and the catch
                // block shows the error.
                int itemTypeId = Inventory.InventoryItemTypeId.Value;
                var objResult = await this._application.inventoryClient.GetInventoryItemTypeByIdAsync(itemTypeId);
                if (objResult != null && objResult.ResponseCode == ResultModelOfInventoryItemTypeModelResponseCode._1)
                {
                    var typeDetails = objResult.ResponseData;
                    if (typeDetails == null) return;
                    // Inventory.ImageUrl is overwritten even when the type has no content, which
                    // leaves it null.
                    Inventory.ImageUrl = typeDetails.ContentDetail != null ? typeDetails.ContentDetail.ContentUrl : null;
                    if (string.IsNullOrWhiteSpace(Inventory.ImageUrl))
                        return;
                    ImageUrl = _application.ApiEndPointUrl + Inventory.ImageUrl;
                    return;
                }
                // Reached only when the response code is not _1.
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
    }
}
