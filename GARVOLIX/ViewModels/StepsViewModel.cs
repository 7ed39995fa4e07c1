/*
 * Runs the screen for the one batch-run step held on the App instance. It fetches that step's
 * detail and the current person's labor status through the App's service clients, shows a work
 * timer, and sends Start, Pause, Stop and the other taps to pages or service calls. The view calls
 * LoadAsync, which hooks the stopwatch tick and calls BindStepProperties. That method checks the
 * step, fills the bound properties, calls GetPersonnelLaborDetail (which sets button opacities and
 * the status image), then calls SetupStopwatch; UnloadAsync stops the timer and unhooks the tick.
 * State is shared through App (BatchRunStep, Person, PauseReasonHexImage) and IsBusy, which every
 * command handler checks first, and a failed check shows an alert and pops to the root page.
 */
using Plugin.Multilingual;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    /// <summary>
    /// View model bound by the step page; it keeps no step data of its own beyond what it copies
    /// from the App instance in BindStepProperties.
    /// </summary>
    public class StepsViewModel : BaseViewModel
    {
        //1. backing variables

        //2. public commands
        public ICommand StartCommand { get; private set; }
        /// <summary>
        /// Like StartCommand, these are assigned only in InitializeAsync. Each wraps an async
        /// handler that does nothing while IsBusy is true.
        /// </summary>
        public ICommand PauseCommand { get; private set; }
        public ICommand StopCommand { get; private set; }
        public ICommand ContactCommand { get; private set; }
        public ICommand ChecklistCommand { get; private set; }
        public ICommand SupportCommand { get; private set; }
        public ICommand ManageCommand { get; private set; }
        public ICommand InventoryCommand { get; private set; }

        //3. Public Properties
        private double _startButtonOpacity;
        /// <summary>
        /// The three opacities are only visual: UpdateUI_ByPersonnelStatus sets 1.0 for an action
        /// that applies and 0.3 for one that is dimmed. The handlers decide what to do from
        /// PersonnelStepStatus, not from these values.
        /// </summary>
        public double StartButtonOpacity
        {
            get { return _startButtonOpacity; }
            set { SetProperty(ref _startButtonOpacity, value); }
        }

        private double _pauseButtonOpacity;
        public double PauseButtonOpacity
        {
            get { return _pauseButtonOpacity; }
            set { SetProperty(ref _pauseButtonOpacity, value); }
        }

        private double _stopButtonOpacity;
        public double StopButtonOpacity
        {
            get { return _stopButtonOpacity; }
            set { SetProperty(ref _stopButtonOpacity, value); }
        }

        /// <summary>
        /// Nullable because it is filled only by BindStepProperties; the Start handler and the
        /// equipment check call StepId.Value, which throws InvalidOperationException if it was
        /// never set.
        /// </summary>
        private int? _stepId;
        public int? StepId
        {
            get { return _stepId; }
            set { SetProperty(ref _stepId, value); }
        }

        private string _stepName;
        public string StepName
        {
            get { return _stepName; }
            set { SetProperty(ref _stepName, value); }
        }

        /// <summary>
        /// Holds Person.Id, or 0 when the person has no id.
        /// </summary>
        private int _personnelId;
        public int PersonnelId
        {
            get { return _personnelId; }
            set { SetProperty(ref _personnelId, value); }
        }

        /// <summary>
        /// Filled by casting the step's numeric status, with 0 used when that status is null.
        /// </summary>
        private BatchRunStepStatus _stepStatus;
        public BatchRunStepStatus StepStatus
        {
            get { return _stepStatus; }
            set { SetProperty(ref _stepStatus, value); }
        }

        /// <summary>
        /// Set from the server's labor record in GetPersonnelLaborDetail. This is the value the
        /// Start, Pause and Stop handlers test, and SetupStopwatch uses it to decide whether the
        /// timer runs.
        /// </summary>
        private BatchRunStepLaborStatusType _personnelStepStatus;
        public BatchRunStepLaborStatusType PersonnelStepStatus
        {
            get { return _personnelStepStatus; }
            set { SetProperty(ref _personnelStepStatus, value); }
        }

        private bool? _isQaQcStep;
        public bool? IsQaQcStep
        {
            get { return _isQaQcStep; }
            set { SetProperty(ref _isQaQcStep, value); }
        }

        /// <summary>
        /// The setter also raises a change for StepImageSource, so bindings re-read that computed
        /// property whenever the image data changes.
        /// </summary>
        private string _stepImageHexString;
        public string StepImageHexString
        {
            get { return _stepImageHexString; }
            set
            {
                _stepImageHexString = value;
                OnPropertyChanged(nameof(StepImageHexString));
                OnPropertyChanged("StepImageSource");
            }
        }

        /// <summary>
        /// Built fresh on every read; the backing field only keeps the last result. Blank data
        /// gives the bundled "No_Image_Available" file, and anything else is treated as Base64
        /// image bytes.
        /// </summary>
        private ImageSource _stepImageSource;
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
                    // The lambda runs whenever the image source opens its stream, so the string is
                    // decoded then, not when the property is set. Text that is not valid Base64
                    // makes Convert.FromBase64String throw FormatException at load time.
                    _stepImageSource = ImageSource.FromStream(() =>
                    {
                        byte[] mybytes = Convert.FromBase64String(StepImageHexString);
                        MemoryStream memory = new MemoryStream(mybytes);
                        return memory;
                    });
                }

                return _stepImageSource;
            }
        }

        /// <summary>
        /// BindStepProperties sets this to ApiEndPointUrl followed by the step's relative
        /// StepImageUrl. The setter notifies StepImageSourceFromUrl as well.
        /// </summary>
        private string _stepImageUrl;
        public string StepImageUrl
        {
            get { return _stepImageUrl; }
            set
            {
                _stepImageUrl = value;
                OnPropertyChanged(nameof(StepImageUrl));
                OnPropertyChanged("StepImageSourceFromUrl");
            }
        }

        private ImageSource _stepImageSourceFromUrl;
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
                    // new Uri throws UriFormatException when the joined string is not an absolute
                    // URI. That happens in this getter, during binding.
                    _stepImageSourceFromUrl = ImageSource.FromUri(new Uri(StepImageUrl));
                }

                return _stepImageSourceFromUrl;
            }
        }

        /// <summary>
        /// Holds either a bundled image file name or Base64 image data taken from
        /// PauseReasonHexImage. StepStatusImgSource tells the two apart.
        /// </summary>
        private string _stepStatusImgName;
        public string StepStatusImgName
        {
            get { return _stepStatusImgName; }
            set
            {
                _stepStatusImgName = value;
                OnPropertyChanged(nameof(StepStatusImgName));
                OnPropertyChanged("StepStatusImgSource");
            }
        }

        private ImageSource _stepStatusImgSource;
        public ImageSource StepStatusImgSource
        {
            get
            {
                // Three cases. Blank gives "icon_ready". A name containing "icon_" or "step_"
                // (such as "icon_running_1" or "step_pause") loads as a file. Anything else is
                // decoded as Base64. Standard Base64 has no underscore, so real image data never
                // matches the file-name test.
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
                        byte[] mybytes = Convert.FromBase64String(StepStatusImgName);
                        MemoryStream memory = new MemoryStream(mybytes);
                        return memory;
                    });
                }

                return _stepStatusImgSource;
            }
        }

        private Color _stepStatusColor;
        public Color StepStatusColor
        {
            get { return _stepStatusColor; }
            set { SetProperty(ref _stepStatusColor, value); }
        }

        /// <summary>
        /// Height and width are set together by the UI methods: 140 for the paused state, which may
        /// show a pause-reason image, and 70 for every other state.
        /// </summary>
        private double _stepStatusImgHeight;
        public double StepStatusImgHeight
        {
            get { return _stepStatusImgHeight; }
            set { SetProperty(ref _stepStatusImgHeight, value); }
        }

        private double _stepStatusImgWidth;
        public double StepStatusImgWidth
        {
            get { return _stepStatusImgWidth; }
            set { SetProperty(ref _stepStatusImgWidth, value); }
        }

        ////4. Private properties
        private StopWatch _stopWatch;
        /// <summary>
        /// Planned runtime in seconds, worked out in BindStepProperties from CustomRunTime times
        /// 60. It stays 0 when the step has no custom runtime. SetElapsedTimer compares elapsed
        /// time against it.
        /// </summary>
        private double StepRuntimeInSeconds = 0;
        /// <summary>
        /// Labor time the server has already recorded for this person on this step. SetupStopwatch
        /// copies it into the stopwatch so the display continues from the stored total.
        /// </summary>
        private double PersonnalActualRuntimeInSeconds = 0;

        /// <summary>
        /// Days, Hours, Minutes and Seconds are the components of the stopwatch's elapsed TimeSpan,
        /// not totals. For example, 90061 seconds shows as 1 day, 1 hour, 1 minute, 1 second.
        /// </summary>
        private int _days;
        public int Days
        {
            get { return _days; }
            set { SetProperty(ref _days, value); }
        }

        private int _hours;
        public int Hours
        {
            get { return _hours; }
            set { SetProperty(ref _hours, value); }
        }

        private int _minutes;
        public int Minutes
        {
            get { return _minutes; }
            set { SetProperty(ref _minutes, value); }
        }

        private int _seconds;
        public int Seconds
        {
            get { return _seconds; }
            set { SetProperty(ref _seconds, value); }
        }

        /// <summary>
        /// True once elapsed time is strictly greater than the planned runtime; SetElapsedTimer
        /// recomputes it on every update.
        /// </summary>
        private bool _isWorkDelayed;
        public bool IsWorkDelayed
        {
            get { return _isWorkDelayed; }
            set { SetProperty(ref _isWorkDelayed, value); }
        }

        //4. Private properties
        private App _application;
        private INavigation _navigation; 

        #region Constructor
        /// <summary>
        /// Expects Application.Current to be the App type. With no BatchRunStep on the App, it
        /// starts a pop to the root page without awaiting it and returns before the commands are
        /// created.
        /// </summary>
        public StepsViewModel(INavigation navigation)
        {            
            _application = Application.Current as App;
            _navigation = navigation;
            _stopWatch = new StopWatch();

            if(_application.BatchRunStep == null)
            {
                _application.MainPage.Navigation.PopToRootAsync();
                return;
            }
            
            InitializeAsync();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Runs synchronously; it only creates the eight commands, each of which awaits its handler
        /// method.
        /// </summary>
        private void InitializeAsync()
        {
            StartCommand = new Command(async () => await Handle_StartTapped());
            PauseCommand = new Command(async () => await Handle_PauseTapped());
            StopCommand = new Command(async () => await Handle_StopTapped());
            ContactCommand = new Command(async () => await Handle_ContactTapped());
            ChecklistCommand = new Command(async () => await Handle_ChecklistTapped());
            SupportCommand = new Command(async () => await Handle_SupportTapped());
            ManageCommand = new Command(async () => await Handle_ManageTapped());
            InventoryCommand = new Command(async () => await OnInventoryTapped());
        }
        /// <summary>
        /// Hooks the tick handler before binding, so the stopwatch that SetupStopwatch may start
        /// updates the display at once. Each call adds the handler again, so it must be paired with
        /// UnloadAsync to avoid double updates.
        /// </summary>
        public async Task LoadAsync()
        {
            _stopWatch.Ticked += OnStopwatchTicked;
            await BindStepProperties();
        }

        /// <summary>
        /// Stops the timer and unhooks the tick handler; the elapsed time is reloaded from the
        /// server on the next bind.
        /// </summary>
        public async Task UnloadAsync()
        {
            _stopWatch.IsRunning = false;
            _stopWatch.Ticked -= OnStopwatchTicked;
        }
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Also called by the Start handler after a successful start, to refresh status and restart
        /// the timer. It sets IsBusy itself and clears it in finally, which also clears the
        /// caller's busy flag.
        /// </summary>
        public async Task BindStepProperties()
        {
            try
            {
                //1. Handle busy state
                IsBusy = true;
                // Stopped first so SetupStopwatch can reseed the elapsed time from the server
                // without a running tick overwriting it.
                _stopWatch.IsRunning = false;

                //2. Check for batchRunStepId
                if (_application.BatchRunStep == null)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.UnableToFindScannedJobDetails, AppResources.OK);
                    await _application.MainPage.Navigation.PopToRootAsync();
                    return;
                }

                // GetBatchRunStepDetail already shows its own alert and pops to root when it
                // fails, so the null branch below just returns with nothing more to show.
                var batchRunStepDetail = await GetBatchRunStepDetail(_application.BatchRunStep.Id);

                if (batchRunStepDetail != null)
                {
                    // The fresh status is copied onto the shared step so later checks of
                    // BatchRunStep.Status, such as the equipment check, see the server value.
                    _application.BatchRunStep.Status = batchRunStepDetail.Status;
                    
                    if (batchRunStepDetail.Status == BatchRunStepModelStatus._5)   //Completed
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.TheStepIsCompleted, AppResources.OK);
                        await _application.MainPage.Navigation.PopToRootAsync();
                        return;
                    }
                }
                else
                {
                    return;
                }

                //3. Update bind properties
                StepId = _application.BatchRunStep.Id;
                StepName = _application.BatchRunStep.Name;
                PersonnelId = _application.Person.Id ?? 0;
                StepStatus = (BatchRunStepStatus)(_application.BatchRunStep.Status ?? 0);
                StepImageUrl = _application.ApiEndPointUrl + _application.BatchRunStep.StepImageUrl;
                
                IsQaQcStep = _application.BatchRunStep.IsQaQcStep;
                
                // Stored as an empty string, not null, when the App has no batch-run name.
                BatchRunName = ((!String.IsNullOrWhiteSpace(_application.BatchRunName)) ? _application.BatchRunName : "");
                CurrentStepName = _application?.BatchRunStep?.Name;

                // For example, a CustomRunTime of 15 gives 900 seconds, and a null CustomRunTime
                // gives 0.
                StepRuntimeInSeconds = ((_application?.BatchRunStep?.CustomRunTime != null) ? (_application.BatchRunStep.CustomRunTime.Value * 60) : 0);

                // Must run before SetupStopwatch, which reads the runtime and status that this
                // call sets.
                await GetPersonnelLaborDetail();

                SetupStopwatch();
            }
            catch (Exception ex)
            {
                // Exceptions, including ones rethrown by the helper calls above, are reported
                // through Common.SendExceptionMail and shown as an alert.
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
        /// Asks the person client for this person's labor record on the current step. Only response
        /// code _1 with data continues. An UnloadStep status means the person has finished, so the
        /// method alerts and pops to root. Any other status updates the buttons and image. Every
        /// other outcome shows UserJobStatusNotFound and pops to root. Exceptions are rethrown to
        /// BindStepProperties.
        /// </summary>
        public async Task GetPersonnelLaborDetail()
        {
            try
            {
                var personnelId = _application.Person.Id ?? 0;
                // Casting the nullable id throws InvalidOperationException when the step or its id
                // is null.
                var stepId = (int)_application.BatchRunStep?.Id;

                var personnelBatchRunStepLaborStatusRequest = new PersonnelStepLaborRequest()
                {
                    BatchRunStepId = stepId,
                    PersonnelId = personnelId
                };

                var serviceResponse = await _application.PersonClient.GetPersonnelBatchRunStepLaborStatusAsync(personnelBatchRunStepLaborStatusRequest);

                if (serviceResponse?.ResponseCode == GenericResponseObjectOfBatchRunStepLaborModelResponseCode._1)
                {
                    var responseData = serviceResponse.ResponseData;

                    if(responseData != null)
                    {
                        // A missing runtime counts as 0 seconds of recorded work.
                        PersonnalActualRuntimeInSeconds = (responseData?.ActualRuntimeInSeconds != null) ? responseData.ActualRuntimeInSeconds.Value : 0;

                        // A missing status becomes NothingSet, which the UI shows as ready to
                        // start.
                        PersonnelStepStatus = (responseData?.Status != null) ? (BatchRunStepLaborStatusType)responseData.Status : BatchRunStepLaborStatusType.NothingSet;

                        if (PersonnelStepStatus == BatchRunStepLaborStatusType.UnloadStep)
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.YouHaveAlreadyCompletedWorkOnStep + " " + _application.BatchRunStep.Name, AppResources.OK);
                            await _application.MainPage.Navigation.PopToRootAsync();
                            return;
                        }
                        
                        UpdateUI_ByPersonnelStatus(PersonnelStepStatus);
                        return;
                    }                    
                }

                await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.UserJobStatusNotFound, AppResources.OK);
                await _application.MainPage.Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the step model itself, which carries its own ResponseCode, and only when that
        /// code is _1. Otherwise it shows the response message (null when there was no response),
        /// pops to root and returns null. A null id throws at .Value, and the exception is
        /// rethrown.
        /// </summary>
        public async Task<BatchRunStepModel> GetBatchRunStepDetail(int? batchRunStepId)
        {
            try
            {
                var serviceResponse = await _application.BatchRunStepClient.GetBatchRunStepByIdWithContentAsUrlAsync(batchRunStepId.Value);

                if (serviceResponse != null)
                {
                    if (serviceResponse?.ResponseCode == BatchRunStepModelResponseCode._1)
                    {
                        return serviceResponse;
                    }
                }

                await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse?.ResponseMessage, AppResources.OK);
                await _application.MainPage.Navigation.PopToRootAsync();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Seeds the stopwatch with the server's recorded time. Only a LoadStep (working) status
        /// starts it ticking. Any other status shows the fixed total once. Example: 125 stored
        /// seconds with PausePersonnel displays 0 days, 0 hours, 2 minutes, 5 seconds and does not
        /// advance.
        /// </summary>
        public void SetupStopwatch()
        {
            _stopWatch.ElapsedTime = PersonnalActualRuntimeInSeconds;

            if (PersonnelStepStatus == BatchRunStepLaborStatusType.LoadStep)
            {
                _stopWatch.Start(1);
            }
            else
            {
                SetElapsedTimer();
            }
        }
        
        /// <summary>
        /// Raised by the running stopwatch; each tick refreshes the displayed components and the
        /// delay flag.
        /// </summary>
        private void OnStopwatchTicked()
        {
            SetElapsedTimer();
        }

        /// <summary>
        /// The comparison is strictly greater than. With 900 planned seconds, 900 elapsed is not
        /// delayed and 901 is. When no custom runtime was set the plan is 0, so any elapsed time
        /// above zero marks the work delayed.
        /// </summary>
        private void SetElapsedTimer()
        {
            Days = _stopWatch.ElapsedTimeSpan.Days;
            Hours = _stopWatch.ElapsedTimeSpan.Hours;
            Minutes = _stopWatch.ElapsedTimeSpan.Minutes;
            Seconds = _stopWatch.ElapsedTimeSpan.Seconds;

            if (_stopWatch.ElapsedTimeSpan.TotalSeconds > StepRuntimeInSeconds)
            {
                IsWorkDelayed = true;
            }
            else
            {
                IsWorkDelayed = false;
            }
        }
        #endregion

        #region Command Handler Methods

        /// <summary>
        /// Acts only for NothingSet or PausePersonnel; in any other labor status the tap does
        /// nothing. If the equipment check returns true, the jig allocation page opens instead of a
        /// start call. Otherwise the step starts on the server, and on success the screen is
        /// rebound and the inventory page is pushed.
        /// </summary>
        async Task Handle_StartTapped()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                if (PersonnelStepStatus == BatchRunStepLaborStatusType.NothingSet || PersonnelStepStatus == BatchRunStepLaborStatusType.PausePersonnel)
                {
                    if (await IsStepEquipmentChangeAllowedAsync())
                    {
                        await _application.MainPage.Navigation.PushAsync(new Screen_12_1_JigAllocation(JigChangeType.forCurrentStep));     
                    }
                    else
                    {
                        // Id.Value throws when the person has no id; the catch below reports it.
                        var personnelId = _application.Person.Id.Value;

                        var serviceResponse = await _application.BatchRunStepClient.StartBatchRunStepAsync(StepId.Value, new BatchRunStepTransactionRequest { _personnelId = personnelId });
                        if (serviceResponse != null)
                        {
                            if (serviceResponse?.ResponseCode == BaseModelResponseCode._1)
                            {
                                // Rebinding reloads the labor status, so the buttons switch to the
                                // running layout and the stopwatch restarts from the server total.
                                await BindStepProperties();
                                await _application.MainPage.Navigation.PushAsync(new Screen_13_InventoryView(InventoryUpdateReason.notSet));
                            }
                            else
                            {
                                await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse?.ResponseMessage, AppResources.OK);
                            }
                        }
                        else
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse?.ResponseMessage, AppResources.OK);
                        }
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

        /// <summary>
        /// Acts only while the person's labor status is LoadStep. It makes no service call itself;
        /// it only pushes PauseReasonPage.
        /// </summary>
        async Task Handle_PauseTapped()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                if (PersonnelStepStatus == BatchRunStepLaborStatusType.LoadStep)
                {
                    await _application.MainPage.Navigation.PushAsync(new PauseReasonPage(false));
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
        /// Acts for LoadStep or PausePersonnel. Steps whose IsQaQcStep is null or false open
        /// StepParametersPage with true. A QA/QC step asks for confirmation, then ends only if
        /// every checklist item passes.
        /// </summary>
        async Task Handle_StopTapped()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                if (PersonnelStepStatus == BatchRunStepLaborStatusType.LoadStep || PersonnelStepStatus == BatchRunStepLaborStatusType.PausePersonnel)
                {
                    // Null takes the same path as false, the final else below.
                    if (_application.BatchRunStep.IsQaQcStep == null)
                    {
                        await _application.MainPage.Navigation.PushAsync(new StepParametersPage(true));
                    }
                    else if ((bool)_application.BatchRunStep.IsQaQcStep)
                    {
                        if (await _application.MainPage.DisplayAlert("", AppResources.AreYouSureYouWantToStopQaQcStep, AppResources.Yes, AppResources.No))
                        {
                            // CheckQaQcParametersStatus shows its own alerts for service errors
                            // and returns false. The alert below is then shown as well.
                            if (await CheckQaQcParametersStatus())
                            {
                                await StopQaQcStep();
                            }
                            else
                            {
                                await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.CannotStopQaQcStepUntilAllItemsArePassed, AppResources.OK);
                            }
                        }
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PushAsync(new StepParametersPage(true));
                    }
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
        /// Opens the instructions page without setting IsBusy, so it does not block the other
        /// handlers.
        /// </summary>
        async Task Handle_ContactTapped()
        {
            if (!IsBusy)
                await _application.MainPage.Navigation.PushAsync(new Screen_06_InstructionsPage());
        }

        /// <summary>
        /// Only IsQaQcStep equal to true opens the QA/QC checklist; false and null open
        /// StepParametersPage with false, the same page the Stop handler opens with true.
        /// </summary>
        async Task Handle_ChecklistTapped()
        {
            if (IsBusy)
                return;

            if (_application.BatchRunStep.IsQaQcStep == true)
            {
                await _application.MainPage.Navigation.PushAsync(new Screen_11_QaQcChecklist(true));
            }
            else
            {
                await _application.MainPage.Navigation.PushAsync(new StepParametersPage(false));
            }
        }

        async Task Handle_SupportTapped()
        {
            if (!IsBusy)
                await _application.MainPage.Navigation.PushAsync(new ContactSupervisorPage());
        }

        async Task Handle_ManageTapped()
        {
            if (!IsBusy)
                await _application.MainPage.Navigation.PushAsync(new Screen_12_ManagerSettings());
        }

        async Task OnInventoryTapped()
        {
            if (!IsBusy)
                await _application.MainPage.Navigation.PushAsync(new Screen_13_InventoryView(InventoryUpdateReason.notSet));
        }
        #endregion

        #region UI operations

        /// <summary>
        /// Maps the step-level status, rather than the person's labor status, to the same button,
        /// image and color layouts. Status _4 has no case and falls to default, where every button
        /// is dimmed.
        /// </summary>
        private void UpdateUI_ByStepStatus()
        {
            // The change is queued on the main thread, so the bound properties update after this
            // method returns rather than during it.
            Device.BeginInvokeOnMainThread(() => {
                switch (_application.BatchRunStep.Status)
                {
                    case BatchRunStepModelStatus._1:   //Scheduled
                        StepStatusImgName = "icon_ready";
                        StartButtonOpacity = 1.0;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("#9393ff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
                    case BatchRunStepModelStatus._2:   //Ready
                        StepStatusImgName = "icon_ready";
                        StartButtonOpacity = 1.0;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("#9393ff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
                    case BatchRunStepModelStatus._3:   //In_Progress
                        StepStatusImgName = "icon_running_1";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 1.0;
                        StopButtonOpacity = 1.0;
                        StepStatusColor = Color.FromHex("59bc4c");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
                    case BatchRunStepModelStatus._6:   //On_Hold
                        // A saved pause-reason image takes priority over the bundled pause icon;
                        // StepStatusImgSource decodes it as Base64.
                        if (!string.IsNullOrWhiteSpace(_application.PauseReasonHexImage))
                        {
                            StepStatusImgName = _application.PauseReasonHexImage;
                        }
                        else
                        {
                            StepStatusImgName = "step_pause";
                        }
                        StartButtonOpacity = 1.0;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 1.0;
                        StepStatusColor = Color.FromHex("ff8732");
                        StepStatusImgHeight = 140;
                        StepStatusImgWidth = 140;
                        break;
                    case BatchRunStepModelStatus._5:   //Completed
                        StepStatusImgName = "icon_done";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("ffffff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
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

        /// <summary>
        /// Called from GetPersonnelLaborDetail with the server's labor status; like
        /// UpdateUI_ByStepStatus, it queues all property changes on the main thread.
        /// </summary>
        private void UpdateUI_ByPersonnelStatus(BatchRunStepLaborStatusType stepLaborStatus)
        {
            Device.BeginInvokeOnMainThread(() => {
                switch (stepLaborStatus)
                {
                    case BatchRunStepLaborStatusType.NothingSet:   //Ready
                        StepStatusImgName = "icon_ready";
                        StartButtonOpacity = 1.0;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.FromHex("#9393ff");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
                    case BatchRunStepLaborStatusType.LoadStep:   //Running
                        StepStatusImgName = "icon_running_1";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 1.0;
                        StopButtonOpacity = 1.0;
                        StepStatusColor = Color.FromHex("59bc4c");
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
                    case BatchRunStepLaborStatusType.PausePersonnel:   //Waiting
                        if (!string.IsNullOrWhiteSpace(_application.PauseReasonHexImage))
                        {
                            StepStatusImgName = _application.PauseReasonHexImage;
                        }
                        else
                        {
                            StepStatusImgName = "step_pause";
                        }
                        StartButtonOpacity = 1.0;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 1.0;
                        StepStatusColor = Color.FromHex("ff8732");
                        StepStatusImgHeight = 140;
                        StepStatusImgWidth = 140;
                        break;
                    case BatchRunStepLaborStatusType.UnloadStep:   //Completed
                        StepStatusImgName = "icon_done";
                        StartButtonOpacity = 0.3;
                        PauseButtonOpacity = 0.3;
                        StopButtonOpacity = 0.3;
                        StepStatusColor = Color.LightGray;
                        StepStatusImgHeight = 70;
                        StepStatusImgWidth = 70;
                        break;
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
        #endregion

        #region QaQcStep methods

        /// <summary>
        /// Ends the step for this person on the server. On success it triggers the notification for
        /// the next step's personnel, clears the pause-reason image, saves the application
        /// properties, clears BatchRunStep and pops to root. Exceptions are rethrown to the Stop
        /// handler.
        /// </summary>
        private async Task StopQaQcStep()
        {
            try
            {
                var personnelId = _application.Person.Id.Value;

                var serviceResponse = await _application.BatchRunStepClient.EndBatchRunStepAsync((int)_application.BatchRunStep.Id, new BatchRunStepTransactionRequest { _personnelId = personnelId });

                if (serviceResponse != null)
                {
                    if (serviceResponse?.ResponseCode == BaseModelResponseCode._1)
                    {
                        _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel((int)_application.BatchRunStep.Id);
                        // Cleared before SavePropertiesAsync runs, so the following save happens
                        // without the old pause image.
                        _application.PauseReasonHexImage = "";
                        await _application.SavePropertiesAsync();
                        // With BatchRunStep null, a StepsViewModel constructed later pops straight
                        // back to root.
                        _application.BatchRunStep = null;
                        await _application.MainPage.Navigation.PopToRootAsync();
                    }
                    else
                    {
                        IsBusy = false;
                        await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse?.ResponseMessage, AppResources.OK);
                    }
                }
                else
                {
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches the step checklist and returns true only when it is of type _2 and every
        /// remaining item passes. Items with no id, or of parameter type _6, are skipped. The loop
        /// stops at the first failure. If nothing remains after filtering, the result stays false.
        /// Service errors and exceptions show an alert and return false.
        /// </summary>
        public async Task<bool> CheckQaQcParametersStatus()
        {
            bool allParametersPassed = false;
            try
            {
                var serviceResponse = await _application.BatchRunStepClient.GetBatchRunStepChecklist2Async((int)_application.BatchRunStep.Id);

                if (serviceResponse != null)
                {
                    if (serviceResponse.ResponseCode == BatchRunStepParameterListModelResponseCode._1)
                    {
                        if (serviceResponse.ChecklistType == BatchRunStepParameterListModelChecklistType._2)
                        {
                            // The List constructor copies the element references, so RemoveAt
                            // leaves the response's own collection alone. Changes to ActualValue
                            // still reach the shared item objects.
                            var parameterList = new List<BatchRunStepParameterModel>(serviceResponse.BatchRunStepParameterList);
                            for (int i = 0; i < parameterList.Count; i++)
                            {
                                var parameterItem = parameterList[i];

                                // After RemoveAt, i-- makes the loop's i++ land on the item that
                                // moved into this slot. Example: with [A(id 0), B], A is removed
                                // at 0, i becomes -1, then 0, and B is checked.
                                if (parameterItem.Id == null || parameterItem.Id == 0)
                                {
                                    parameterList.RemoveAt(i);
                                    i--;
                                    continue;
                                }

                                if (parameterItem.ParameterType == BatchRunStepParameterModelParameterType._6)
                                {
                                    parameterList.RemoveAt(i);
                                    i--;
                                    continue;
                                }

                                // A null ParameterType is treated as 0 before the cast.
                                switch ((ChecklistParameterType)(parameterItem.ParameterType ?? 0))
                                {
                                    case ChecklistParameterType.IntValue:
                                    case ChecklistParameterType.Number:
                                        // Blank number values are normalized to empty; the
                                        // comparison below then reports them as failed.
                                        if (string.IsNullOrWhiteSpace(parameterItem.ActualValue)) { parameterItem.ActualValue = string.Empty; }
                                        break;
                                }

                                // Each item overwrites the flag, so after the loop it is true only
                                // if the last item checked passed, and the break ensures that is
                                // every item.
                                allParametersPassed = IsQaQcExpectedAndActualValueEqual(parameterItem);
                                if (!allParametersPassed)
                                    break;
                            }
                        }
                        else
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse.ResponseMessage, AppResources.OK);
                            allParametersPassed = false;
                        }
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse.ResponseMessage, AppResources.OK);
                        allParametersPassed = false;
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, serviceResponse?.ResponseMessage, AppResources.OK);
                    allParametersPassed = false;
                }
            }
            catch (Exception ex)
            {
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                allParametersPassed = false;
            }

            return allParametersPassed;
        }

        /// <summary>
        /// Blank actual values always fail. A blank expected value becomes empty before trimming.
        /// Both values are trimmed and then compared according to the parameter type.
        /// </summary>
        private bool IsQaQcExpectedAndActualValueEqual(BatchRunStepParameterModel parameterItem)
        {
            if(String.IsNullOrWhiteSpace(parameterItem.ActualValue))
            {
                return false;
            }

            if(String.IsNullOrWhiteSpace(parameterItem.ExpectedValue))
            {
                parameterItem.ExpectedValue = String.Empty;
            }

            var expectedValue = parameterItem.ExpectedValue.Trim();
            var actualValue = parameterItem.ActualValue.Trim();

            switch ((ChecklistParameterType)(parameterItem.ParameterType ?? 0))
            {
                case ChecklistParameterType.NothingSet:
                    // Ordinal and case-insensitive, so "Pass" and " pass " are equal after
                    // trimming.
                    return string.Equals(expectedValue, actualValue, StringComparison.OrdinalIgnoreCase);
                case ChecklistParameterType.IntValue:
                    if (String.IsNullOrWhiteSpace(actualValue))
                        return false;

                    // Convert.ToInt32 throws FormatException on non-integer text, including an
                    // empty expected value. The exception leaves this method, and
                    // CheckQaQcParametersStatus catches it, alerts and returns false.
                    if (Convert.ToInt32(expectedValue) == Convert.ToInt32(actualValue))
                        return true;
                    else
                        return false;
                case ChecklistParameterType.Number:
                    if (String.IsNullOrWhiteSpace(actualValue))
                        return false;

                    // Parsed with the current culture and compared exactly, so "2.50" equals
                    // "2.5", but values that differ in any digit do not.
                    var expNumVal = Convert.ToDouble(expectedValue);
                    var actNumVal = Convert.ToDouble(actualValue);
                    return expNumVal.Equals(actNumVal);
                case ChecklistParameterType.OptionsSelection:
                    return string.Equals(expectedValue, actualValue, StringComparison.OrdinalIgnoreCase);
                // Passes only when both bounds exist and the value lies between them inclusively.
                // With bounds 9.5 and 10.5, "10.5" passes and "10.6" fails. A missing bound always
                // fails, and unparsable text throws.
                case ChecklistParameterType.Tolerance:
                    var upperBound = (double?)parameterItem.ToleranceInfo?.UpperBoundValue;
                    var lowerBound = (double?)parameterItem.ToleranceInfo?.LowerBoundValue;
                    var value = Convert.ToDouble(actualValue);
                    if(upperBound.HasValue && lowerBound.HasValue)
                    {
                        if(value >= lowerBound.GetValueOrDefault() && value <= upperBound.GetValueOrDefault())
                        {
                            return true;
                        }

                        return false;
                    }

                    return false;
                // Any other parameter type counts as passed.
                default:
                    return true;
            }
        }
        #endregion

        #region Check Step Equipment Change allowed
        /// <summary>
        /// Returns true only for step status _1, _2 or _4 when the service answers code _1 with
        /// data allowing an equipment change and the user answers No to the correct-jig question.
        /// True sends Start to jig allocation. Every other path, including a Yes answer or any
        /// exception, returns false and lets Start call the server.
        /// </summary>
        private async Task<bool> IsStepEquipmentChangeAllowedAsync()
        {
            try
            {
                switch(_application.BatchRunStep.Status)
                {
                    case BatchRunStepModelStatus._1:    //Scheduled
                    case BatchRunStepModelStatus._2:    //Ready
                    case BatchRunStepModelStatus._4:    //Paused
                        var changeAllowedResponse = await _application.BatchRunStepClient.IsStepEquipmentChangeAllowedAsync(StepId.Value, new ChangeJigAllocationRequest { UserId = _application.Person.Id.Value });
                        if (changeAllowedResponse != null)
                        {
                            if(changeAllowedResponse.ResponseCode == GenericResponseObjectOfJigAllocationResponseResponseCode._1)
                            {
                                if(changeAllowedResponse.ResponseData != null)
                                {
                                    if (changeAllowedResponse.ResponseData.IsStepEquipmentChangeAllowed == true)
                                    {
                                        // Built from resource fragments around CurrentFaName; a
                                        // Yes answer confirms the current equipment and lets the
                                        // start go ahead.
                                        var msg = AppResources.Is+" "+changeAllowedResponse.ResponseData.CurrentFaName+" "+AppResources.TheCorrectJig;
                                        if (await _application.MainPage.DisplayAlert("", msg, AppResources.Yes, AppResources.No))
                                        {
                                            return false;
                                        }
                                        
                                        return true;
                                    }
                                    return false;
                                }
                            }
                        }

                        return false;
                    default:
                        return false;
                }                
            }
            catch(Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
