/*
 * Drives the screen that controls one batch-run step. It reads the step stored on the App, fetches
 * that step's current status from the server, and turns the status into button opacities, a colour
 * and a status image. The Start, Pause and Stop commands each check the cached status before doing
 * anything. Start calls the server and reloads. Pause opens the pause-reason page. Stop asks for
 * confirmation, ends the step and returns to the root page. All handlers share the inherited
 * IsBusy flag as a re-entry guard. The image properties are rebuilt from string fields each time
 * they are read.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Transformations;
using FluentValidation;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class ManageStepViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared application object. Every method reads BatchRunStep, Person, the API clients and
        /// MainPage through it, so the view model holds no step state of its own beyond the bound
        /// copies.
        /// </summary>
        private App _application;
        private INavigation _navigation;

        /// <summary>
        /// Set only in UpdateUI: 1 makes a button look active and 0.3 makes it look dimmed. The
        /// handlers do not read these values; they check the step status themselves.
        /// </summary>
        private double _startButtonOpacity;
        private double _pauseButtonOpacity;
        private double _stopButtonOpacity;

        private int? _stepId;
        private string _stepName;
        private BatchRunStepStatus _stepStatus;
        private bool? _isQaQcStep;

        private string _stepImageHexString;
        private ImageSource _stepImageSource;
        private string _stepImageUrl;
        private ImageSource _stepImageSourceFromUrl;

        private string _stepStatusImgName;
        private ImageSource _stepStatusImgSource;
        private Color _stepStatusColor;
        private double _stepStatusImgHeight;
        private double _stepStatusImgWidth;

        public ICommand StartCommand { get; private set; }
        public ICommand PauseCommand { get; private set; }
        public ICommand StopCommand { get; private set; }

        public ManageStepViewModel(INavigation navigation)
        {
            _application = Application.Current as App;

            _navigation = navigation;

            // Command takes a void delegate, so each handler catches its own exceptions instead of
            // letting them escape the async lambda.
            StartCommand = new Command(async () => await Handle_StartTapped());
            PauseCommand = new Command(async () => await Handle_PauseTapped());
            StopCommand = new Command(async () => await Handle_StopTapped());

            // With no step, the constructor starts a pop to the root page without awaiting it and
            // returns, so the commands already exist. BindStepProperties repeats this check before
            // it touches the step.
            if (_application.BatchRunStep == null)
            {
                _application.MainPage.Navigation.PopToRootAsync();
                return;
            }
        }

        /// <summary>
        /// Refreshes the step from the server, leaves the page if the step is missing or finished,
        /// copies the step's fields into the bound properties and then recolours the UI. It has no
        /// IsBusy guard of its own, so it also runs when called from Handle_StartTapped while that
        /// handler holds the flag.
        /// </summary>
        public async Task BindStepProperties()
        {
            try
            {
                IsBusy = true;

                if (_application.BatchRunStep == null)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.UnableToFindScannedJobDetails, AppResources.OK);
                    await _application.MainPage.Navigation.PopToRootAsync();
                    return;
                }

                // A null result means GetBatchRunStepDetail has already shown an alert and popped
                // to root, so the method just stops here.
                BatchRunStepModel stepResponse = await GetBatchRunStepDetail(_application.BatchRunStep.Id);

                if (stepResponse == null)
                    return;

                // The handlers and UpdateUI read _application.BatchRunStep.Status rather than
                // StepStatus, so the server's value must be copied onto the cached step before
                // they run.
                _application.BatchRunStep.Status = stepResponse.Status;

                // A step with status _5 (labelled Ended in UpdateUI) is never shown. Because this
                // path returns before UpdateUI, it never reaches UpdateUI's _5 branch.
                if (stepResponse.Status == BatchRunStepModelStatus._5)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.TheStepIsCompleted, AppResources.OK);
                    await _application.MainPage.Navigation.PopToRootAsync();
                    return;
                }

                StepId = _application.BatchRunStep.Id;
                StepName = _application.BatchRunStep.Name;
                // The conversion goes through the underlying int. A null status becomes 0, and any
                // other value becomes the BatchRunStepStatus with the same number.
                StepStatus = (BatchRunStepStatus)(_application.BatchRunStep.Status != null ? (int)_application.BatchRunStep.Status : 0);
                // Plain string concatenation, so the separator between endpoint and relative path
                // must already be part of one of them. Setting this also refreshes
                // StepImageSourceFromUrl.
                StepImageUrl = _application.ApiEndPointUrl + _application.BatchRunStep.StepImageUrl;
                IsQaQcStep = _application.BatchRunStep.IsQaQcStep;

                BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
                CurrentStepName = _application?.BatchRunStep?.Name;
                UpdateUI();
            }
            catch (Exception e)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(e, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, e.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Succeeds only when the response is non-null and its ResponseCode is _1. Otherwise it
        /// shows the server message (null when there is no response), pops to root and returns
        /// null. A null id makes .Value throw, and that exception is rethrown to the caller.
        /// </summary>
        public async Task<BatchRunStepModel> GetBatchRunStepDetail(int? batchRunStepId)
        {
            try
            {

                BatchRunStepModel BatchRunStepResponse = await _application.BatchRunStepClient.GetBatchRunStepByIdWithContentAsUrlAsync(batchRunStepId.Value);

                if (BatchRunStepResponse != null && BatchRunStepResponse.ResponseCode == BatchRunStepModelResponseCode._1)
                {
                    return BatchRunStepResponse;
                }
                else
                {
                    await _application.MainPage.DisplayAlert(Resources.AppResources.Error, BatchRunStepResponse?.ResponseMessage, Resources.AppResources.OK);
                    await _application.MainPage.Navigation.PopToRootAsync();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Acts only when the cached status is _2 or _6; in any other status the tap does nothing.
        /// On a successful start it reloads the step through BindStepProperties, which also reruns
        /// UpdateUI. That nested call clears IsBusy in its own finally before this handler
        /// finishes.
        /// </summary>
        private async Task Handle_StartTapped()
        {
            if (IsBusy == true)
                return;
            try
            {
                IsBusy = true;
                if(_application.BatchRunStep.Status == BatchRunStepModelStatus._2 || _application.BatchRunStep.Status == BatchRunStepModelStatus._6)
                {
                    // Throws if the signed-in person has no id; the catch below reports it.
                    int managerUserId = _application.Person.Id.Value;

                    BaseModel startResponse = await _application.BatchRunStepClient.StartBatchRunStepAsync(StepId.Value, new BatchRunStepTransactionRequest { _personnelId = managerUserId });

                    if (startResponse != null && startResponse.ResponseCode == BaseModelResponseCode._1)
                    {
                        await BindStepProperties();
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, startResponse?.ResponseMessage, AppResources.OK);
                    }
                }
                
            }
            catch (Exception e)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(e, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, e.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Acts only when the cached status is _3. It does not pause the step itself: it pushes the
        /// pause-reason page, passing the current user's id twice, the context "stepStatusChange"
        /// and false. This view model's status changes only when BindStepProperties runs again.
        /// </summary>
        private async Task Handle_PauseTapped()
        {
            if (IsBusy == true)
                return;
            try
            {
                IsBusy = true;

                if (_application.BatchRunStep.Status == BatchRunStepModelStatus._3)
                {
                    int managerUserId = _application.Person.Id.Value;

                    await _application.MainPage.Navigation.PushAsync(new Screen_12_3_PauseReasonManager(managerUserId, managerUserId, "stepStatusChange", false), true);
                }
            }
            catch (Exception e)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(e, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, e.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Acts only when the cached status is _3 or _6, and only after the user answers Yes. The
        /// page pops to root only when StopBatchRunStep returns true; on false the user stays here
        /// after seeing the server's message.
        /// </summary>
        private async Task Handle_StopTapped()
        {
            if (IsBusy == true)
                return;

            try
            {
                IsBusy = true;

                // Show stop buttn of status is either running or pause
                if (_application.BatchRunStep.Status == BatchRunStepModelStatus._3 || _application.BatchRunStep.Status == BatchRunStepModelStatus._6)
                {
                    if (await _application.MainPage.DisplayAlert("", AppResources.AreYouSureYouWantToStopTheStep, AppResources.Yes, AppResources.No) == true)
                    {
                        bool isStopped = await StopBatchRunStep();
                        if (isStopped == true)
                        {
                            await _application.MainPage.Navigation.PopToRootAsync();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, e.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Ends the step on the server as the current user. On ResponseCode _1 it sends the
        /// trade-completion notification for this step's id and returns true. Otherwise it shows
        /// the server message and returns false. Exceptions go up to Handle_StopTapped's catch.
        /// </summary>
        private async Task<bool> StopBatchRunStep()
        {
            try
            {
                int managerUserId = _application.Person.Id.Value;

                BaseModel endResponse = await _application.BatchRunStepClient.EndBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest { _personnelId = managerUserId });

                if (endResponse != null && endResponse.ResponseCode == BaseModelResponseCode._1)
                {
                    _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel(_application.BatchRunStep.Id.Value);
                    return true;
                }
                else
                {
                    // IsBusy is cleared here before the alert; the caller's finally clears it
                    // again.
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, endResponse?.ResponseMessage, AppResources.OK);
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Asks the server for the labour status of the current user on the current step. It
        /// returns quietly when the response code is _1 and data is present. Every other outcome
        /// shows UserJobStatusNotFound and pops to root.
        /// </summary>
        public async Task GetPersonnelLaborDetail()
        {
            try
            {
                // Falls back to 0 when the person has no id.
                int userId = _application.Person.Id != null ? _application.Person?.Id.Value ?? 0 : 0;
                // Throws when there is no step or the step has no id; the catch rethrows it to the
                // caller.
                int stepId = (_application.BatchRunStep?.Id).Value;

                var response = await _application.PersonClient.GetPersonnelBatchRunStepLaborStatusAsync(new PersonnelStepLaborRequest { BatchRunStepId = stepId, PersonnelId = userId });

                if (response != null && response.ResponseCode == GenericResponseObjectOfBatchRunStepLaborModelResponseCode._1)
                {
                    var data = response.ResponseData;
                    if (data != null)
                    {
                        // .Value throws when the returned status is null, which also ends up
                        // rethrown.
                        var labourStatus = data.Status.Value;
                        return;
                    }
                }

                await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.UserJobStatusNotFound, AppResources.OK);
                await _application.MainPage.Navigation.PopToRootAsync();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Maps the cached step status to image name, opacities, colour and image size. It runs on
        /// the main thread because each setter raises binding notifications. For example, status _3
        /// dims Start to 0.3 and shows Pause and Stop at 1.
        /// </summary>
        private void UpdateUI()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (_application.BatchRunStep.Status)
                {
                    case BatchRunStepModelStatus._2: // Ready
                        StepStatusImgName = "icon_ready";

                        StartButtonOpacity = 1;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("#9393ff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;

                    case BatchRunStepModelStatus._3: // Running
                        StepStatusImgName = "icon_running_1";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 1;
                        StopButtonOpacity = 1;
                        StepStatusColor = Color.FromHex("59bc4c");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;

                    // The pause-reason image string is used in place of a file name only when it
                    // is non-blank. StepStatusImgSource then decodes it as Base64 because it holds
                    // neither "icon_" nor "step_". This is the only state drawn at 140 by 140.
                    case BatchRunStepModelStatus._6: // Paused
                                                     // For Pause Reason more info show pause reasons image

                        if (!string.IsNullOrWhiteSpace(_application.PauseReasonHexImage))
                        {
                            StepStatusImgName = _application.PauseReasonHexImage;
                        }
                        else
                        {
                            StepStatusImgName = "step_pause";
                        }

                        StartButtonOpacity = 1;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 1;
                        StepStatusColor = Color.FromHex("ff8732");
                        StepStatusImgHeight = 140;
                        StepStatusImgWidth = 140;
                        break;

                    case BatchRunStepModelStatus._5: // Ended
                        StepStatusImgName = "icon_done";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("ffffff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;

                    // Same as _2 except for the colour, which is LightGray.
                    case BatchRunStepModelStatus._1: // Ready
                        StepStatusImgName = "icon_ready";
                        StartButtonOpacity = 1;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.LightGray;
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;

                    // Any other status, including the 0 that a null status would give in
                    // BindStepProperties, dims all three buttons.
                    default:
                        StepStatusImgName = "icon_ready";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("ffffff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
                }
            });
        }

        public double StartButtonOpacity
        {
            get { return _startButtonOpacity; }
            set { SetProperty(ref _startButtonOpacity, value); }
        }

        public double PauseButtonOpacity
        {
            get { return _pauseButtonOpacity; }
            set { SetProperty(ref _pauseButtonOpacity, value); }
        }

        public double StopButtonOpacity
        {
            get { return _stopButtonOpacity; }
            set { SetProperty(ref _stopButtonOpacity, value); }
        }

        public int? StepId
        {
            get { return _stepId; }
            set { SetProperty(ref _stepId, value); }
        }

        public string StepName
        {
            get { return _stepName; }
            set { SetProperty(ref _stepName, value); }
        }

        public BatchRunStepStatus StepStatus
        {
            get { return _stepStatus; }
            set { SetProperty(ref _stepStatus, value); }
        }

        public bool? IsQaQcStep
        {
            get { return _isQaQcStep; }
            set { SetProperty(ref _isQaQcStep, value); }
        }

        /// <summary>
        /// Setting this raises change notifications for both itself and StepImageSource, since that
        /// source is derived from it.
        /// </summary>
        public string StepImageHexString
        {
            get { return _stepImageHexString; }
            set
            {
                _stepImageHexString = value;
                OnPropertyChanged(nameof(StepImageHexString));
                OnPropertyChanged(nameof(StepImageSource));
            }
        }

        /// <summary>
        /// Rebuilt on every read. A blank string gives the bundled "No_Image_Available" file.
        /// Otherwise the value is decoded with Convert.FromBase64String inside the stream factory,
        /// so bad input fails when the image loads rather than here.
        /// </summary>
        public ImageSource StepImageSource
        {
            get
            {
                if (string.IsNullOrWhiteSpace(StepImageHexString))
                {
                    _stepImageSource = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    _stepImageSource = ImageSource.FromStream(() =>
                    {
                        return new MemoryStream(Convert.FromBase64String(StepImageHexString));
                    });
                }

                return _stepImageSource;
            }
        }

        public string StepImageUrl
        {
            get { return _stepImageUrl; }
            set
            {
                _stepImageUrl = value;
                OnPropertyChanged(nameof(StepImageUrl));
                OnPropertyChanged(nameof(StepImageSourceFromUrl));
            }
        }

        /// <summary>
        /// Rebuilt on every read, with the same blank-string fallback as StepImageSource.
        /// </summary>
        public ImageSource StepImageSourceFromUrl
        {
            get
            {
                if (string.IsNullOrWhiteSpace(StepImageUrl))
                {
                    _stepImageSourceFromUrl = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    // new Uri throws UriFormatException for a string that is not an absolute URI.
                    _stepImageSourceFromUrl = ImageSource.FromUri(new Uri(StepImageUrl));
                }

                return _stepImageSourceFromUrl;
            }
        }

        public string StepStatusImgName
        {
            get { return _stepStatusImgName; }
            set
            {
                _stepStatusImgName = value;
                OnPropertyChanged(nameof(StepStatusImgName));
                OnPropertyChanged(nameof(StepStatusImgSource));
            }
        }

        /// <summary>
        /// A blank name gives "icon_ready". A name containing "icon_" or "step_" is loaded as a
        /// bundled file; for example, "icon_done" and "step_pause" both go this way. Any other
        /// string, such as the pause-reason image, is treated as Base64 image data and decoded when
        /// the stream is opened.
        /// </summary>
        public ImageSource StepStatusImgSource
        {
            get
            {
                if (string.IsNullOrWhiteSpace(StepStatusImgName))
                {
                    _stepStatusImgSource = ImageSource.FromFile("icon_ready");
                }
                else if (StepStatusImgName.Contains("icon_") || StepStatusImgName.Contains("step_"))
                {
                    _stepStatusImgSource = ImageSource.FromFile(StepStatusImgName);
                }
                else
                {
                    _stepStatusImgSource = ImageSource.FromStream(() =>
                    {
                        return new MemoryStream(Convert.FromBase64String(StepStatusImgName));
                    });
                }

                return _stepStatusImgSource;
            }
        }

        public Color StepStatusColor
        {
            get { return _stepStatusColor; }
            set { SetProperty(ref _stepStatusColor, value); }
        }

        public double StepStatusImgHeight
        {
            get { return _stepStatusImgHeight; }
            set { SetProperty(ref _stepStatusImgHeight, value); }
        }

        public double StepStatusImgWidth
        {
            get { return _stepStatusImgWidth; }
            set { SetProperty(ref _stepStatusImgWidth, value); }
        }
    }
}
