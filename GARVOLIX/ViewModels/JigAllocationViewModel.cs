/*
 * Lets a user scan a jig barcode and sends it to the batch-run-step client. The server call is
 * chosen by the JigChangeType given at construction and by whether the step already has a jig.
 * Scanning pushes a ZXing scanner page, whose result handler pops that page on the main thread and
 * passes the text to ProcessQrCode. ProcessQrCode then routes to one of three paths: assign a jig,
 * change the jig and start the step, or change the jig of later steps. GetStepFacilityAssets reads
 * the step's assets back to set CurrentJig and the HasJigAssigned/HasNoJigAssigned pair. Every
 * call depends on the App object's BatchRunStep, Person and MainPage navigation stack, and the
 * server-calling methods use IsBusy to stop a second call from starting while one runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Validations;
using GARVOLIX.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace GARVOLIX.ViewModels
{
    public class JigAllocationViewModel : BaseViewModel
    {
        //------------------------------// Properties
        #region Properties

        private App _application;

        private bool isSingleStepJigChange;
        /// <summary>
        /// Personnel id sent as the worker when a manager starts the step on someone else's behalf
        /// (forCurrentStepByManager); it is 0 when the caller does not pass one.
        /// </summary>
        private int workerId;
        /// <summary>
        /// Set once in the constructor. It decides which server call a scan triggers, which page
        /// cancelling leads to, and whether the cancel button is shown.
        /// </summary>
        private readonly JigChangeType jigChangeType;

        private string _currentJig;
        public string CurrentJig
        {
            get { return _currentJig; }
            set { SetProperty(ref _currentJig, value); }
        }

        /// <summary>
        /// Hidden only in forFutureAndRuningSteps, which is also the constructor's default mode;
        /// every other mode shows the cancel button.
        /// </summary>
        public bool CancelJigButtonVisible => jigChangeType != JigChangeType.forFutureAndRuningSteps;    
                
        /// <summary>
        /// Starts true, so a scan made before GetStepFacilityAssets has reported an empty list is
        /// treated as a jig change, not a first assignment.
        /// </summary>
        private bool _hasJigAssigned=true;
        public bool HasJigAssigned
        {
            get { return _hasJigAssigned; }
            set
            {
                SetProperty(ref _hasJigAssigned, value);
                // Writes the inverse flag on every set, so after this setter runs the two flags
                // always hold opposite values.
                HasNoJigAssigned = !_hasJigAssigned;
            }
        }

        private bool _hasNoJigAssigned;
        public bool HasNoJigAssigned
        {
            get { return _hasNoJigAssigned; }
            set
            {
                SetProperty(ref _hasNoJigAssigned, value);
            }
        }
        #endregion

        //------------------------------// ICommand
        #region ICommand Methods

        public ICommand ScanJigCodeClicked { get; private set; }
        public ICommand CancelJigChangeCommand { get; private set; }
        #endregion

        //------------------------------// Constructor
        #region Constructor

        public JigAllocationViewModel(JigChangeType _jigChangeType = JigChangeType.forFutureAndRuningSteps, int _workerId = 0)
        {

            // Everything this class uses comes from this App instance: the server clients, the
            // logged-in person, the current step and page navigation.
            _application = Application.Current as App;
            jigChangeType = _jigChangeType;
            workerId = _workerId;
            // A null or whitespace batch run name becomes an empty string.
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            // The null-conditional chain leaves CurrentStepName null when no step is selected,
            // instead of throwing.
            CurrentStepName = _application?.BatchRunStep?.Name;

            ScanJigCodeClicked = new Command(async () =>
            {
                await Handle_JigCodeScan();
            });

            CancelJigChangeCommand = new Command(async () =>
            {
                await OnCancelJigChange();
            });
        }

        #endregion

        private async Task Handle_JigCodeScan()
        {
            await NavigateToScannerpage();
        }

        private async Task NavigateToScannerpage()
        {
            // Uses the rear camera with fixed orientation and the slower, more thorough decoder.
            // It waits 1000 ms between continuous scans so one barcode is not read many times in a
            // row.
            MobileBarcodeScanningOptions _options = new MobileBarcodeScanningOptions
            {
                AutoRotate = false,
                UseFrontCameraIfAvailable = false,
                TryHarder = true,
                DelayBetweenContinuousScans = 1000
            };

            ZXingDefaultOverlay customOverlay = new ZXingDefaultOverlay
            {
                ShowFlashButton = false,
                TopText = AppResources.HoldPhoneUptoBarcode,
                BottomText = AppResources.ScanHappenAutomatically
            };
            // The overlay's bindings resolve against its own TopText and BottomText.
            customOverlay.BindingContext = customOverlay;

            ZXingScannerPage scanPage = new ZXingScannerPage(options: _options, customOverlay: customOverlay)
            {
                HasTorch = false,
                IsTorchOn = false
            };

            scanPage.OnScanResult += (result) =>
            {
                scanPage.IsScanning = false; // Let vision engine pause after scan is complete

                // UI work is moved to the main thread. The scanner page is popped before
                // ProcessQrCode runs, so that method's own insert-and-pop steps act on this jig
                // page and not on the scanner.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _application.MainPage.Navigation.PopAsync();
                    // A null or blank scan only closes the scanner; no server call is made.
                    if (result != null && !string.IsNullOrWhiteSpace(result.Text))
                        await ProcessQrCode(result.Text);
                });
            };

            await _application.MainPage.Navigation.PushAsync(scanPage);
        }

        /// <summary>
        /// Leaves the jig page without a new scan. In the two current-step modes the step is still
        /// started on the server with whatever jig it already has, and the page is replaced by the
        /// inventory view.
        /// </summary>
        private async Task OnCancelJigChange()
        {
            if (jigChangeType == JigChangeType.forCurrentStep || jigChangeType == JigChangeType.forCurrentStepByManager)
            {
                // Stops a second tap from starting another server call while one is in flight.
                if (IsBusy)
                    return;
                IsBusy = true;
                try
                {

                    // .Value throws when the person has no id; the catch below shows that error.
                    var loggedInUserId = _application.Person.Id.Value;

                    BaseModel result;
                    // A self start sends the logged-in user as personnel. A manager start sends
                    // workerId as personnel and the logged-in user as manager.
                    if (jigChangeType == JigChangeType.forCurrentStep)
                        result = await _application.BatchRunStepClient.StartBatchRunStepAsync(_application.BatchRunStep.Id.Value,
                            new BatchRunStepTransactionRequest { _personnelId = loggedInUserId });
                    else
                        result = await _application.BatchRunStepClient.StartBatchRunStepAsync(_application.BatchRunStep.Id.Value,
                             new BatchRunStepTransactionRequest { _personnelId = workerId, _managerUserId = loggedInUserId });



                    if (result != null)
                    {
                        if (result.ResponseCode == BaseModelResponseCode._1)
                        {


                            // The top of the stack is this jig page. Inserting the inventory view
                            // under it and then popping leaves the user on the inventory view,
                            // with this page gone from the stack.
                            var lastScreen = _application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count - 1];                           
                            Application.Current.MainPage.Navigation.InsertPageBefore(new Screen_13_InventoryView(InventoryUpdateReason.notSet), lastScreen);


                            await _application.MainPage.Navigation.PopAsync();
                            return;
                        }
                    }

                    // Reached when the response code is anything other than _1; the server's own
                    // message is shown and the page stays open.
                    await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                }
                catch (Exception ex)
                {
                    // Cleared before the alert is awaited, so the busy state ends while the dialog
                    // is open; finally clears it again on every path.
                    IsBusy = false;
                    Common.SendExceptionMail(ex);
                    await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                }
                finally
                {
                    IsBusy = false;
                }
            }
            else if (jigChangeType == JigChangeType.forQaqcStep)
            {                
            
                // QA/QC mode makes no server call. It replaces this page with a fresh checklist
                // using the same insert-then-pop steps.
                var lastScreen = _application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count - 1];
                Application.Current.MainPage.Navigation.InsertPageBefore(new Screen_11_QaQcChecklist(false), lastScreen);            
              
                await _application.MainPage.Navigation.PopAsync();
            }
            else
            {
                // forFutureAndRuningSteps (and any other value) just closes the page.
                await _application.MainPage.Navigation.PopAsync();
            }
        }

    
        /// <summary>
        /// When no jig is assigned, every mode takes the assign path. Otherwise the mode decides:
        /// for example, forCurrentStepByManager with HasJigAssigned true goes to
        /// ChangeJigOfSingleStepAndStartStep, which starts the step for workerId.
        /// </summary>
        public async Task ProcessQrCode(string qrCode)
        {
            if (!HasJigAssigned)
            {
                await AssignNewJigToStepAsync(qrCode);
            }
            else
            {
                    if (jigChangeType == JigChangeType.forCurrentStep || jigChangeType == JigChangeType.forCurrentStepByManager)
                    {
                        await ChangeJigOfSingleStepAndStartStep(qrCode);
                    }
                    else if (jigChangeType == JigChangeType.forQaqcStep)
                    {
                        // QA/QC mode uses the same add-asset call whether or not the step already
                        // has a jig.
                        await AssignNewJigToStepAsync(qrCode);                  
                    }
                    else if (jigChangeType == JigChangeType.forFutureAndRuningSteps)
                    {
                        await ChangeJigOfAllFutureSteps(qrCode);
                    }
                }         
            
        }





        /// <summary>
        /// Sends the scanned barcode as the step's new jig through ChangeJigAllocationAsync. It
        /// passes the user's nullable Id as is and an empty note. On success it shows a
        /// confirmation and closes the page.
        /// </summary>
        private async Task ChangeJigOfAllFutureSteps(string qrCode)
        {
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                var result = await _application.BatchRunStepClient.ChangeJigAllocationAsync(_application.BatchRunStep.Id.Value,
                    new ChangeJigAllocationRequest
                    {
                        UserId = _application.Person.Id,
                        JigBarcode = qrCode,
                        Note = string.Empty
                    });

                if (result != null)
                {
                    // Any code other than _1 shows the server message and returns before the page
                    // is popped, so the user stays on this page.
                    if (result.ResponseCode != BaseModelResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                        return;
                    }
                }
                

                await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
               await _application.MainPage.Navigation.PopAsync();


                
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex);
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

      

        /// <summary>
        /// Makes two server calls in order. First it attaches the scanned asset to the step; only
        /// if that returns _1 does it start the step, exactly as OnCancelJigChange does. If the
        /// start fails after a successful attach, the asset stays attached and the start error is
        /// shown.
        /// </summary>
        private async Task ChangeJigOfSingleStepAndStartStep(string qrCode)
        {            
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                var loggedInUserId = _application.Person.Id.Value;

                var result = await _application.BatchRunStepClient.AddFacilityAssetToStepAsync(_application.BatchRunStep.Id.Value,
                new ChangeJigAllocationRequest
                {
                    UserId = loggedInUserId,
                    JigBarcode = qrCode,
                    Note = string.Empty
                });

                if (result != null)
                {
                    // The attach call reports success with its own response-code enum, separate
                    // from the BaseModel codes used by the start call.
                    if (result.ResponseCode == GenericResponseObjectOfBooleanResponseCode._1)
                    {
                        BaseModel execution;
                        if (jigChangeType == JigChangeType.forCurrentStep)
                            execution = await _application.BatchRunStepClient.StartBatchRunStepAsync(_application.BatchRunStep.Id.Value,
                            new BatchRunStepTransactionRequest { _personnelId = loggedInUserId });
                        else
                            execution = await _application.BatchRunStepClient.StartBatchRunStepAsync(_application.BatchRunStep.Id.Value,
                                 new BatchRunStepTransactionRequest { _personnelId = workerId, _managerUserId = loggedInUserId });


                        if (execution != null)
                        {
                            if (execution.ResponseCode == BaseModelResponseCode._1)
                            {
                                await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                                // The same insert-then-pop swap as in OnCancelJigChange, so the
                                // user lands on the inventory view after the step starts.
                                var lastScreen = _application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count - 1];
                                Application.Current.MainPage.Navigation.InsertPageBefore(new Screen_13_InventoryView(InventoryUpdateReason.notSet), lastScreen);
                                await _application.MainPage.Navigation.PopAsync();
                                return;
                            }                            
                        }
                        // Reached when starting the step fails; the attach has already succeeded
                        // at this point.
                        await _application.MainPage.DisplayAlert(AppResources.Error, execution.ResponseMessage, AppResources.OK);
                        return;
                    }
                }
                // Reached when the attach fails; the start call is never made.
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);              
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex);
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Attaches the scanned asset to the step. In QA/QC mode it then swaps this page for a
        /// fresh checklist. In other modes it re-reads the step's assets when the step had no jig,
        /// so CurrentJig and the flags show the new jig while the page stays open.
        /// </summary>
        private async Task AssignNewJigToStepAsync(string qrCode)
        {
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                // The inner try handles and reports errors; the outer finally only makes sure
                // IsBusy is reset.
                try
                {
                    var loggedInUserId = _application.Person.Id.Value;

                    var result = await _application.BatchRunStepClient.AddFacilityAssetToStepAsync(_application.BatchRunStep.Id.Value,
                    new ChangeJigAllocationRequest
                    {
                        UserId = loggedInUserId,
                        JigBarcode = qrCode,
                        Note = string.Empty
                    });

                    if (result != null)
                    {
                        if (result.ResponseCode == GenericResponseObjectOfBooleanResponseCode._1)
                        {
                            await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                            if (jigChangeType == JigChangeType.forQaqcStep)
                            {
                                var lastScreen = _application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count - 1];
                                Application.Current.MainPage.Navigation.InsertPageBefore(new Screen_11_QaQcChecklist(false), lastScreen);
                                await _application.MainPage.Navigation.PopAsync();
                            }
                            else
                            {
                                // ProcessQrCode only reaches this branch when HasJigAssigned is
                                // false, so here the refresh always runs.
                                if (!HasJigAssigned)                               
                                   await GetStepFacilityAssets();                                
                            }
                            return;
                        }
                    }      
                    await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                    
                }
                catch (Exception ex)
                {
                    IsBusy = false;
                    Common.SendExceptionMail(ex);
                    await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                }
            }
            finally
            {
                IsBusy = false;
            }
        }
      
        /// <summary>
        /// Reads the step's facility assets and takes the first one's name as CurrentJig. For
        /// example, a list of two assets shows only the first name. A null or empty list sets
        /// HasJigAssigned false, which flips HasNoJigAssigned to true and makes the next scan an
        /// assignment.
        /// </summary>
        public async Task GetStepFacilityAssets()
        {
            try
            {


                // (BatchRunStep?.Id).Value throws InvalidOperationException when there is no step
                // or no id; the catch below shows that error.
                ResultModelOfListOfBatchRunStepEquipmentModel result = await _application.BatchRunStepClient.GetBatchRunStepFacilityAssetsAsync((_application.BatchRunStep?.Id).Value);

                if (result != null)
                {

                    if (result.ResponseCode == ResultModelOfListOfBatchRunStepEquipmentModelResponseCode._1)
                    {

                       if(result.ResponseData != null && result.ResponseData.Any())
                        {
                            CurrentJig = result.ResponseData.FirstOrDefault()?.FacilityAssetName;
                            HasJigAssigned = true;
                        }
                        else
                        {                            
                            // CurrentJig keeps its previous value on this branch.
                            HasJigAssigned = false;
                        }
                        return;
                    }
                }         
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                IsBusy = false;
                // API exceptions show the raw server response body; other exceptions show their
                // message. No exception mail is sent from this method.
                Exception e = ex as ApiException;
                if (e != null)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error,
                        (ex as ApiException).Response, AppResources.OK);
                    return;
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                }
            }
            finally
            {
                IsBusy = false;
            }
        }



    }
}
