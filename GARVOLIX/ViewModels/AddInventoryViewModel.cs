/*
 * Lets the user pick an inventory item type to add during the current batch run step. The search
 * command asks the App's inventory client for item types matching the text and refills
 * InventoryItemList. The Next command opens the inventory detail screen for
 * SelectedInventoryItemType in new-item mode. The scan command pushes a ZXing scanner page. Its
 * result handler pops that page and passes the scanned text to ProcessQrCode. Fetching and
 * scanned-code handling share the inherited IsBusy flag, so only one of them runs at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Views;
using GARVOLIX.Resources;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;
using System.Collections.ObjectModel;
using GARVOLIX.Models;
using GARVOLIX.Helpers;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.ViewModels
{
    public class AddInventoryViewModel : BaseViewModel
    {
        /// <summary>
        /// Cached App instance from Application.Current; the commands reach batch run state, the
        /// inventory client and MainPage navigation through it.
        /// </summary>
        private App _application;

        private ObservableCollection<InventoryModel> _inventoryItemList;

        private InventoryModel _selectedInventoryItemType;

        public ICommand NextCommand { get; private set; }
        public ICommand BackCommand { get; private set; }
        public ICommand ScanItemCodeCommand { get; private set; }
        public ICommand SearchItemTypeCommand { get; private set; }

        public AddInventoryViewModel()
        {
            _application = Application.Current as App;
            // A null, empty or whitespace-only batch run name becomes an empty string, so the
            // bound value is never null.
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            // The null-conditional chain leaves CurrentStepName null when App has no current step.
            CurrentStepName = _application?.BatchRunStep?.Name;
            InventoryItemList = new ObservableCollection<InventoryModel>();

            NextCommand = new Command(
                async () => await OnNextClicked());

            BackCommand = new Command(
                async () => await _application.MainPage.Navigation.PopAsync());

            ScanItemCodeCommand = new Command(
                async () => await NavigateToScannerpage());

            // The view supplies the search text as the command parameter.
            SearchItemTypeCommand = new Command<string>(
                async (searchText) => await OnItemTypeSearch(searchText));
        }

        #region Public properties

        public ObservableCollection<InventoryModel> InventoryItemList
        {
            get { return _inventoryItemList; }
            set { SetProperty(ref _inventoryItemList, value); }
        }
        public InventoryModel SelectedInventoryItemType
        {
            get { return _selectedInventoryItemType; }
            set { SetProperty(ref _selectedInventoryItemType, value); }
        }

        #endregion Public properties

        #region Event handlers
        private async Task OnItemTypeSearch(string searchText)
        {
            await GetInventoryItems(searchText);
        }

        #endregion Event handlers

        #region Web Methods
        /// <summary>
        /// Returns at once while IsBusy is set, so a search started during another fetch is dropped
        /// rather than queued.
        /// </summary>
        public async Task GetInventoryItems(string searchText)
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var nextStepId = _application.BatchRunStep?.Id;
                // Clearing the selection before the fetch keeps Next from pushing a type that
                // belonged to the previous result set.
                SelectedInventoryItemType = null;

                var result = await _application.inventoryClient.GetInventoryItemTypesAsync(searchText);
                // Only the response code this code treats as success binds data; any other code
                // shows the server's message, which is null when no result came back.
                if (result != null && result.ResponseCode == ResultModelOfListOfInventoryItemTypeModelResponseCode._1)
                {
                    BindInventoryItems(result.ResponseData);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // The exception is passed to Common.SendExceptionMail and then shown to the user;
                // the finally block resets IsBusy in every case.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Keeps the same collection instance, clearing and refilling it, so views bound to
        /// InventoryItemList get CollectionChanged events; a null input leaves the list empty.
        /// </summary>
        private void BindInventoryItems(ICollection<InventoryItemTypeModel> listInventoryItemTypes)
        {
            if (InventoryItemList == null)
                InventoryItemList = new ObservableCollection<InventoryModel>();

            InventoryItemList.Clear();

            if (listInventoryItemTypes != null)
            {
                foreach (var batchRunInventoryItem in listInventoryItemTypes)
                {
                    // Each server item type is copied into an InventoryModel: item fields gain the
                    // InventoryItemType prefix and unit of measurement fields keep their names.
                    var inventoryItemTypeModel = new InventoryModel
                    {
                        InventoryItemTypeId = batchRunInventoryItem.Id,
                        InventoryItemTypeName = batchRunInventoryItem.Name,
                        InventoryItemTypeDescription = batchRunInventoryItem.Description,
                        InventoryItemTypeQuantity = batchRunInventoryItem.Quantity,
                        InventoryItemTypeHeldQuantity = batchRunInventoryItem.HeldQuantity,
                        InventoryItemTypeCategory = batchRunInventoryItem.Category,
                        UnitOfMeasurementId = batchRunInventoryItem.UnitOfMeasurementId,
                        UnitOfMeasurementName = batchRunInventoryItem.UnitOfMeasurementName,
                        UnitOfMeasurementSymbol = batchRunInventoryItem.UnitOfMeasurementSymbol
                    };
                    InventoryItemList.Add(inventoryItemTypeModel);
                }
            }
        }
        #endregion Web Methods

        #region Command methods

        private async Task OnNextClicked()
        {
            // A selection whose id is 0 or negative is treated the same as no selection.
            if (SelectedInventoryItemType != null && SelectedInventoryItemType.InventoryItemTypeId > 0)
            {
                await _application.MainPage.Navigation.PushAsync(new Screen_13_2_InventoryDetailView(SelectedInventoryItemType, InventoryUpdateType.forNewItem));
            }
            else
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Select one inventory item to add", AppResources.OK);
            }
        }

        private async Task NavigateToScannerpage()
        {

            // TryHarder favours accuracy over speed, and the 1000 ms delay spaces out repeated
            // continuous reads.
            var options = new MobileBarcodeScanningOptions()
            {
                AutoRotate = false,
                UseFrontCameraIfAvailable = false,
                TryHarder = true,
                DelayBetweenContinuousScans = 1000
            };
            var overlay = new ZXingDefaultOverlay
            {
                ShowFlashButton = false,
                TopText = AppResources.HoldPhoneUptoBarcode,
                BottomText = AppResources.ScanHappenAutomatically
            };
            // The overlay is its own binding context, so its TopText and BottomText resolve
            // against itself.
            overlay.BindingContext = overlay;

            var scanPage = new ZXingScannerPage(options, overlay)
            {
                HasTorch = false,
                IsTorchOn = false
            };

            scanPage.OnScanResult += (result) =>
            {
                // Scanning stops at the first result, so the handler does not fire again while the
                // page is being popped.
                scanPage.IsScanning = false;

                // Navigation and the follow-up processing are sent to the UI thread through
                // Device.BeginInvokeOnMainThread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The scanner page is popped before processing, so this view model's page is
                    // on top again; null results and blank text are ignored.
                    await _application.MainPage.Navigation.PopAsync();
                    if (result != null && !string.IsNullOrWhiteSpace(result.Text))
                    {
                        await ProcessQrCode(result.Text);
                    }
                });
            };

            await _application.MainPage.Navigation.PushAsync(scanPage);
        }

        /// <summary>
        /// Public entry point for scanned text; it only awaits GetScannedItemDetails.
        /// </summary>
        public async Task ProcessQrCode(string qrCode)
        {
            await GetScannedItemDetails(qrCode);
        }

        private async Task GetScannedItemDetails(string qrCode)
        {
            // Shares the IsBusy guard with GetInventoryItems, so a scan arriving during a search
            // is ignored.
            if (IsBusy)
                return;

            IsBusy = true;
            try
            {
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion Command methods
    }
}
