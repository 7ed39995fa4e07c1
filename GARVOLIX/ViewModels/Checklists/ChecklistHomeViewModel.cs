/*
 * Drives the checklist home screen: one command opens the checklist overview page, the other opens
 * a ZXing barcode scanner. A scan result pops the scanner and goes to ProcessQrCode, which sends
 * the prefixed code to the checklist client and, on success, opens the module checklists page for
 * the returned batch run.
 */
namespace GARVOLIX.ViewModels.Checklists
{
    using GARVOLIX.Models;
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using ZXing.Net.Mobile.Forms;
    using GARVOLIX.Resources;
    using ZXing.Mobile;
    using GARVOLIX.Views.Checklists;
    using GARVOLIX.Helpers;
    using GARVOLIX.Services;
    using Plugin.FirebasePushNotification;
    using Plugin.Multilingual;
    using Xamarin.Forms.Extended;
    using System.Linq.Expressions;

    public class ChecklistHomeViewModel : BaseViewModel
    {
        private App _application;

        public ICommand ScanWorkOrderCommand { get; private set; }
        public ICommand ReviewChecklistsCommand { get; private set; }

        public ChecklistHomeViewModel()
        {
            _application = Application.Current as App;
            ScanWorkOrderCommand = new Command(async () => await OnScanWorkOrder());
            ReviewChecklistsCommand = new Command(async () => await OnReviewChecklist());
        }

        private async Task OnReviewChecklist()
        {
            await _application.MainPage.Navigation.PushAsync(new ChecklistOverviewPage(0), true);
        }

        private async Task OnScanWorkOrder()
        {
            await NavigateToScannerpage();
        }

        /// <summary>
        /// Back camera only, no auto-rotate, TryHarder for harder-to-read codes, and at least 1000
        /// ms between continuous scans.
        /// </summary>
        private async Task NavigateToScannerpage()
        {
            var options = new MobileBarcodeScanningOptions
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
                BottomText = AppResources.ScanHappenAutomatically,
            };
            // The overlay is its own binding context so its text bindings resolve against its own
            // properties.
            overlay.BindingContext = overlay;
            ZXingScannerPage scanPage = new ZXingScannerPage(options, overlay)
            {
                HasTorch = false,
                IsTorchOn = false
            };
            // Scanning stops first so later frames raise no further results; the pop and lookup
            // are then marshalled to the main thread, and the scanner is popped before any new
            // page is pushed.
            scanPage.OnScanResult += (result) =>
            {
                scanPage.IsScanning = false;

                Device.BeginInvokeOnMainThread(async () =>
                {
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
        /// Returns if already busy, and checks for internet access before calling the service,
        /// clearing IsBusy itself on that early return.
        /// </summary>
        public async Task ProcessQrCode(string qrCode)
        {
            if (IsBusy) return;

            IsBusy = true;
            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    IsBusy = false;
                    await (_application.MainPage).DisplayAlert(AppResources.Error, AppResources.NoInternet, AppResources.OK);
                    return;
                }

                // The scanned text is prefixed before sending, so "123" is sent as "wo123".
                qrCode = "wo" + qrCode;
                var result = await _application.checklistClient.BatchRunQrCodeScanAsync(new BatchrunQrCodeScanRequest { QrCode = qrCode, PersonnelId = _application.Person?.Id});
                if (result != null && result.ResponseCode == ResultModelOfChecklistBatchRunScanModelResponseCode._1)
                {
                    // BatchRunId is read with .Value, so a success response must carry it.
                    var batchrun = new BatchRunModel { id = result.ResponseData.BatchRunId.Value, name = result.ResponseData.BatchRunName };
                    await _application.MainPage.Navigation.PushAsync(new ModuleChecklistsPage(batchrun), true); ;
                }
                else
                {
                    await (_application.MainPage).DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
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
    }
}
