/*
 * Drives the workstation scan screen, where three commands open the dashboard, the checklist home
 * or a ZXing barcode scanner page. A scan result closes the scanner and goes to
 * ProcessQrCodeToGetStepList. That method prefixes the text with "wo", asks the server for
 * matching batch run steps, and records the work order number and batch run name on the shared App
 * object. It then opens the step page, the QA/QC checklist or jig allocation, or shows a popup for
 * choosing among several steps. ProcessQrCode is a single-step variant of this flow that uses a
 * different client. Both share IsBusy so that only one lookup runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using GARVOLIX.Views.Checklists;
using GARVOLIX.Views.Popups;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace GARVOLIX.ViewModels
{
    public class WorkstationScanViewModel : BaseViewModel
    {
        private readonly App _application;
        public ICommand ScanWorkOrderClicked { get; private set; }
        public ICommand DashboardCommand { get; private set; }
        public ICommand ChecklistCommand { get; private set; }
        public WorkstationScanViewModel()
        {
            _application = Application.Current as App;
            ScanWorkOrderClicked = new Command(async () => await Handle_ScanWOCommand());
            DashboardCommand = new Command(async () => await NavigateToDashboard());
            ChecklistCommand = new Command(async () => await NavigateToChecklist());
        }

        private async Task NavigateToDashboard()
        {
            await _application.MainPage.Navigation.PushAsync(new DashboardHomeView(), true);
        }

        private async Task NavigateToChecklist()
        {
            await _application.MainPage.Navigation.PushAsync(new ChecklistHomeView(), true);
        }

        private async Task Handle_ScanWOCommand()
        {
            await NavigateToScannerpage();
        }

        private async Task NavigateToScannerpage()
        {
            // TryHarder trades scan speed for better recognition. DelayBetweenContinuousScans is
            // 1000 ms, so results are spaced about a second apart while scanning continues.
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
                BottomText = AppResources.ScanHappenAutomatically
            };
            // Points bindings declared inside the overlay at its own properties, such as TopText
            // and BottomText.
            overlay.BindingContext = overlay;

            var scanPage = new ZXingScannerPage(options, overlay);
            scanPage.HasTorch = false;
            scanPage.IsTorchOn = false;

            scanPage.OnScanResult += (result) =>
            {
                // Stops scanning at once, so no further results are raised while the page is being
                // closed.
                scanPage.IsScanning = false;
                // The result callback may arrive on a non-UI thread, so popping the page and the
                // navigation that follows are marshalled to the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The scanner is popped before processing, so the result pages are pushed on
                    // top of the screen that opened it.
                    await _application.MainPage.Navigation.PopAsync();
                    if (result != null && !string.IsNullOrWhiteSpace(result.Text))
                      {
                        await ProcessQrCodeToGetStepList(result.Text);
                    }
                });
            };
            await _application.MainPage.Navigation.PushAsync(scanPage);
                  
        }


       /// <summary>
       /// Looks up one batch run step for the raw scanned text, with no prefix added, and opens
       /// either the QA/QC checklist or the step page. On failure it shows the server message, and
       /// it also opens the contact page when the response status is _0.
       /// </summary>
       public async Task ProcessQrCode(string qrCode)
        {
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            try
            {
                // Only full internet access passes this check; constrained, local-only or unknown
                // access also stops here, with IsBusy reset before the early return.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.NoInternet, AppResources.OK);
                    return;
                }

                var apiResponse = await _application.BatchRunClient.ScanQrCodeAsync(new BatchrunQrCodeScanRequest
                {
                    QrCode = qrCode,
                    PersonnelId = _application.Person?.Id
                });

                if (apiResponse != null && apiResponse.ResponseCode == BatchRunStepModelResponseCode._1)
                {
                    // Receives the unprefixed text, so the work order number changes only if the
                    // scanned text itself contains "wo".
                    GetWorkOrderIdFromQR(qrCode);
                    // A step whose name contains "inspection", in any letter case, is treated as
                    // QA/QC even when the server did not flag it.
                    if (!string.IsNullOrWhiteSpace(apiResponse.Name) && apiResponse.Name.ToLower().Contains("inspection"))
                    {
                        apiResponse.IsQaQcStep = true;
                    }
                    _application.BatchRunStep = apiResponse;

                    _application.BatchRunName = apiResponse?.BatchRunName;
                    if (_application.BatchRunStep.IsQaQcStep != null && _application.BatchRunStep.IsQaQcStep.Value == true)
                    {
                        await _application.MainPage.Navigation.PushAsync(new Screen_11_QaQcChecklist(), true);
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PushAsync(new Screen_04_StepPage(), true);
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, apiResponse?.ResponseMessage, AppResources.OK);
                    if (apiResponse?.Status == BatchRunStepModelStatus._0)
                    {
                        await _application.MainPage.Navigation.PushAsync(new ContactUsPage(), true);
                    }
                }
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

        public async Task ProcessQrCodeToGetStepList(string qrCode)
        {
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.NoInternet, AppResources.OK);
                    return;
                }
                // The prefix guarantees that GetWorkOrderIdFromQR finds a "wo" separator. For
                // example, a scan of "1234" becomes "wo1234" and yields work order 1234.
                qrCode = "wo" + qrCode;

                var apiResponse = await _application.ScanQrCode2Client.WithStepListAsync(new BatchrunQrCodeScanRequest
                {
                    QrCode = qrCode,
                    PersonnelId = _application.Person?.Id
                });

                if (apiResponse != null && apiResponse.ResponseCode == GenericResponseListOfBatchRunStepModelResponseCode._1)
                {
                    GetWorkOrderIdFromQR(qrCode);
                    // A successful response that lists no steps is reported as an error instead of
                    // leading to navigation.
                    if (apiResponse.ResponseData != null && apiResponse.ResponseData.Count > 0)
                    {
                        var listModel = new List<BatchRunStepModel>(apiResponse.ResponseData);

                        // The batch run name is taken from the first step on both the single-step
                        // and the multi-step path.
                        _application.BatchRunName = listModel[0]?.BatchRunName;

                        // With exactly one step, it becomes the current BatchRunStep and the app
                        // navigates directly. With several steps, the popup receives the whole
                        // list and BatchRunStep is not set here.
                        if (apiResponse.ResponseData.Count == 1)
                        {
                            if (!string.IsNullOrWhiteSpace(listModel[0].Name) && listModel[0].Name.ToLower().Contains("inspection"))
                            {
                                listModel[0].IsQaQcStep = true;
                            }

                            _application.BatchRunStep = listModel[0];

                            // A QA/QC step goes to jig allocation when
                            // IsStepEquipmentChangeAllowedAsync returns true, and to the checklist
                            // otherwise. The return that follows skips the step-page push, while a
                            // null or false flag falls through to the step page.
                            if (listModel[0].IsQaQcStep.HasValue)
                            {
                                if (listModel[0].IsQaQcStep.Value)
                                {
                                    if (await IsStepEquipmentChangeAllowedAsync())
                                    {
                                        await _application.MainPage.Navigation.PushAsync(new Screen_12_1_JigAllocation(Models.Enums.JigChangeType.forQaqcStep), true);
                                    }
                                    else
                                    {
                                        await _application.MainPage.Navigation.PushAsync(new Screen_11_QaQcChecklist(), true);
                                    }

                                    return;
                                }
                            }
                            await _application.MainPage.Navigation.PushAsync(new Screen_04_StepPage(), true);
                        }
                        else
                        {
                            await PopupNavigation.Instance.PushAsync(new StepSelectionPopup(listModel), true);
                        }
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.UnableToFindJobContactAdmin, AppResources.OK);
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, apiResponse?.ResponseMessage, AppResources.OK);
                    // Unlike ProcessQrCode, any unsuccessful or null response opens the contact
                    // page after the alert.
                    await _application.MainPage.Navigation.PushAsync(new ContactUsPage(), true);
                }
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
        /// Parses the text after the first "wo", ignoring case, as an int into
        /// ScannedWorkOrderNumber. For example, "WO12wo34" lowercases to "wo12wo34" and splits into
        /// "", "12" and "34", which gives 12. "woABC" gives 0 because parsing fails. Text without
        /// "wo" splits into a single piece and leaves the stored number unchanged.
        /// </summary>
        private void GetWorkOrderIdFromQR(string qrCode)
        {
            qrCode = qrCode.ToLower();
            var breakArray = qrCode.Split(new string[] { "wo" }, StringSplitOptions.None);

            if (breakArray != null && breakArray.Length >= 2)
            {
                if (int.TryParse(breakArray[1], out var woNumber))
                {
                    _application.ScannedWorkOrderNumber = woNumber;
                }
                else
                {
                    _application.ScannedWorkOrderNumber = 0;
                }
            }
        }

        /// <summary>
        /// Deserializes the ToString output of the response as JSON into BatchRunModel, and only a
        /// success code updates BatchRunName. A null batchRunId throws at .Value and is swallowed
        /// like any other exception, so BatchRunName stays unchanged.
        /// </summary>
        public async Task GetBatchRunDetail(int? batchRunId)
        {
            try
            {
                var response = await _application.BatchRunClient.GetBatchRunByIdAsync(batchRunId.Value);

                if (response != null)
                {
                    var model = Newtonsoft.Json.JsonConvert.DeserializeObject<BatchRunModel>(response.ToString());

                    if (model != null && model.ResponseCode == ResponseCodeEnum.success)
                    {
                        _application.BatchRunName = model.name;
                    }
                }
            }
            catch (Exception)
            {
                // Do not alert user if exception occurs
            }
        }

        /// <summary>
        /// Returns true only when the step status is _1, _2 or _4, the server reports that an
        /// equipment change is allowed, and either no current jig name comes back or the user
        /// answers No. Every other outcome returns false, which sends the caller to the checklist.
        /// That includes a null allowed flag, a null person id or any exception.
        /// </summary>
        private async Task<bool> IsStepEquipmentChangeAllowedAsync()
        {
            try
            {
                switch (_application.BatchRunStep.Status)
                {
                    case BatchRunStepModelStatus._1:
                    case BatchRunStepModelStatus._2:
                    case BatchRunStepModelStatus._4:
                        {
                            var response = await _application.BatchRunStepClient.IsStepEquipmentChangeAllowedAsync(
                                            _application.BatchRunStep.Id.Value, new ChangeJigAllocationRequest { UserId = _application.Person.Id.Value });

                            if (response != null && response.ResponseCode == GenericResponseObjectOfJigAllocationResponseResponseCode._1
                                && response.ResponseData != null)
                            {
                                if (response.ResponseData.IsStepEquipmentChangeAllowed.Value)
                                {
                                    if (string.IsNullOrWhiteSpace(response.ResponseData.CurrentFaName))
                                    {
                                        return true;
                                    }
                                    // The question is the Is resource, a space, the current name,
                                    // a space and the TheCorrectJig resource.
                                    var message = AppResources.Is + " " + response.ResponseData.CurrentFaName + " " + AppResources.TheCorrectJig;
                                    var result = await _application.MainPage.DisplayAlert(
                                                        "",
                                                        message,
                                                        AppResources.Yes,
                                                        AppResources.No);
                                    // Yes returns false, so the caller opens the checklist; No
                                    // returns true, so the caller opens jig allocation.
                                    if (result)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                    default:
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
