/*
 * Drives the defect-tracking home screen: it exposes commands that open the defect review,
 * personal actions and new-defect pages and a QR scanner, and shows defect counts on two button
 * labels. The constructor caches the running App and sets the supervisor/worker flags from its
 * user type. SubscribeEvents fetches counts for the selected project and person and rewrites the
 * button texts. A scan pops the scanner page and passes the text to ProcessQrCode, which looks up
 * the batch run and opens its defects page. Both network calls share the IsBusy guard, so while
 * one runs the other returns at once.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.DefectTrack;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace GARVOLIX.ViewModels.DefectTrack
{
    public class DefectTrackHomeViewModel : BaseViewModel
    {
        #region Injection
        /// <summary>
        /// Cached once in the constructor; every navigation, alert and service client call goes
        /// through it.
        /// </summary>
        private App _application;

        #endregion
        #region Properties
        /// <summary>
        /// Set only in the constructor from Common.IsManager, with IsWorker always its negation, so
        /// exactly one of the two is true.
        /// </summary>
        public bool IsSupervisor
        {
            get => isSupervisor;
            set => SetProperty(ref isSupervisor, value);
        }
        public bool IsWorker
        {
            get => isWorker;
            set => SetProperty(ref isWorker, value);
        }
        public string ReviewDefectButtonText
        { 
            get => _reviewDefectButtonText;
            set => SetProperty(ref _reviewDefectButtonText, value);
        }

 
        public string MyActionsButtonText
        {
            get => _myActionsButtonText;
            set => SetProperty(ref _myActionsButtonText, value);
        }

        public ICommand OpenQrCodeScannerCommand { private set; get; }
        public ICommand ReviewDefectsCommand { private set; get; }
        public ICommand MyActionsCommand { private set; get; }
        public ICommand AddDefectCommand { private set; get; }
        #endregion
        #region Fields
        private bool isSupervisor;
        private bool isWorker;
        /// <summary>
        /// Default label shown until GetDefectOverviewPageCount replaces it with a version that
        /// carries the count.
        /// </summary>
        private string _reviewDefectButtonText = "Review Defect Track";
        private string _myActionsButtonText = "My Actions";
        #endregion

        public DefectTrackHomeViewModel()
        {
            // Must run before the commands can execute and before the role check below, which
            // reads the user type from this instance.
            _application = Application.Current as App;

            OpenQrCodeScannerCommand = new Command(async () =>
            {
                //Navigate to Qr Code Scanner Page
                await NavigateToScannerpage();
            });

            ReviewDefectsCommand = new Command(async () =>
            {
                await NavigateToReviewDefects();
            });

            MyActionsCommand = new Command(async () =>
            {
                await NavigateToMyActions();
            });

            AddDefectCommand = new Command(async () =>
            {
                await OnAddDefect();
            });

            IsSupervisor = Common.IsManager(_application.UserType);
            IsWorker = !IsSupervisor;
        }

        /// <summary>
        /// Only loads the overview counts; the caller decides when, such as each time the page
        /// appears, to refresh the labels.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetDefectOverviewPageCount();
        }

        public async Task GetDefectOverviewPageCount()
        {
            // Returns silently if another guarded call is running, so the labels keep their
            // previous text.
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;
                // Nullable.Value throws InvalidOperationException when no project is selected or
                // the person has no id; the catch below turns that into an error alert.
                var result = await _application.issueClient.GetDefectOverviewPageCountAsync((_application.SelectedProject?.Id).Value, personId.Value);
                // Counts are used only when the response code equals the _1 member; any other
                // code, or a null result, shows the response message instead.
                if (result != null && result.ResponseCode == ResultModelOfIssueCountModelResponseCode._1)
                {
                    if (result.ResponseData != null)
                    {
                        // A missing count becomes 0, so with AllDefects 5 and MyDefects null the
                        // labels read "Review Defect Track (5)" and "My Actions (0)".
                        var allDefects = result.ResponseData.AllDefects != null ? result.ResponseData.AllDefects : 0;
                        var myDefects = result.ResponseData.MyDefects != null ? result.ResponseData.MyDefects : 0;

                        ReviewDefectButtonText = $"Review Defect Track ({allDefects})";
                        MyActionsButtonText = $"My Actions ({myDefects})";
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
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
        /// Passes false to the overview page, while the My Actions path passes true for non-manager
        /// roles.
        /// </summary>
        private async Task NavigateToReviewDefects()
        {
            await _application.MainPage.Navigation.PushAsync(new DefectsOverviewPage(false));
        }

        private async Task NavigateToMyActions()
        {
            var userRole = Common.GetUserRole(_application.UserType);

            // Managers and main contractors get their own defects page; every other role gets the
            // overview page opened with true.
            if (userRole == UserType.manager || userRole == UserType.mainContractor)
            {
                await _application.MainPage.Navigation.PushAsync(new MyDefectsPage());
            }
            else
            {
                await _application.MainPage.Navigation.PushAsync(new DefectsOverviewPage(true));
            }
        }

        private async Task OnAddDefect()
        {
            // Opens the add page with id 0 and the New type for a fresh defect.
            await _application.MainPage.Navigation.PushAsync(new AddDefectPage(0, AddDefectType.New, false));
        }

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
                BottomText = AppResources.ScanHappenAutomatically
            };

            // The overlay binds to itself so its TopText and BottomText bindings resolve against
            // its own properties.
            overlay.BindingContext = overlay;

            var scanPage = new ZXingScannerPage(options, overlay)
            {
                HasTorch = false,
                IsTorchOn = false,
            };

            // The handler stops scanning first, so the continuous scanner does not deliver more
            // results while the page is being closed.
            scanPage.OnScanResult += result =>
            {
                scanPage.IsScanning = false;

                // The result event can arrive off the UI thread; navigation and alerts are
                // marshalled to the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The scanner page is popped before processing, so the batch run page is
                    // pushed onto the page that opened the scanner.
                    await _application.MainPage.Navigation.PopAsync();

                    if (result != null && !string.IsNullOrWhiteSpace(result.Text))
                    {
                        await ProcessQrCode(result.Text);
                    }
                });
            };

            await _application.MainPage.Navigation.PushAsync(scanPage);
        }

        public async Task ProcessQrCode(string qrCode)
        {
            // Shares the busy flag with the count refresh, so a scan made while counts are loading
            // is dropped without a message.
            if (IsBusy)
                return;

            IsBusy = true;

            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.NoInternet, AppResources.OK);
                    return;
                }
                int intTempValue;
                // Only whole numbers are accepted: "42" becomes 42 and is sent to the lookup,
                // while "A42" or "4.2" shows an alert and returns.
                if (!int.TryParse(qrCode, out intTempValue))
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "Scanned value should be numeric", AppResources.OK);
                    return;
                }

                var projectId = (_application.SelectedProject?.Id).Value;
                var result = await _application.BatchRunClient.GetBatchRunsByQrCodeAsync(intTempValue, projectId);

                if (result != null && result.ResponseCode == ResultModelOfBatchRunInfoModelResponseCode._1)
                {
                    // The returned sale scheduling id must match the selected project; a run from
                    // another project is reported and not opened.
                    if (result.ResponseData.SaleSchedulingId == projectId)
                    {
                        var batchRun = new BatchRunModel
                        {
                            id = result.ResponseData.BatchRunId.Value,
                            name = result.ResponseData.BatchRunName
                        };

                        // Opens the module's defects with status NotSet, using the returned batch
                        // run id and name.
                        await _application.MainPage.Navigation.PushAsync(new ModuleDefectsPage(batchRun, IssueStatus.NotSet));
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, "Scanned Work Order does not belong to selected project", AppResources.OK);
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "Scanned Batch Run does not exist or it is deleted.", AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // Passes the exception to Common.SendExceptionMail before showing its message to
                // the user.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

    }
}
