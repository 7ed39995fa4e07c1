/*
 * Runs the checklist screen for one batch-run step, using the current step, the signed-in person
 * and the API clients held on App. GetStepChecklistData confirms the step is not finished, reads
 * who else is working, then loads the checklist into rows and starts a one-shot timer that
 * restores each row's saved value. Ticking a row moves its value between zero and its maximum.
 * Saving checks the worker count and any lowered values, writes each row, then either returns or
 * ends the step. CommentPopup answers through MessagingCenter, so SubscribeEvents must be called
 * before a popup can reply, and its handlers re-enter the save or stop flow.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Notifications;
using GARVOLIX.Resources;
using GARVOLIX.Services;
using GARVOLIX.Views;
using GARVOLIX.Views.Popups;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    /// <summary>
    /// Holds one step's checklist rows plus flags that steer the save flow; IsBusy from the base
    /// class is the re-entry guard shared by the load, write and stop methods.
    /// </summary>
    public class StepParameterViewModel : BaseViewModel
    {
        /// <summary>
        /// Cast from Application.Current; it supplies the shared BatchRunStep, Person, API clients
        /// and MainPage used by every method here.
        /// </summary>
        private App _application;
        private INavigation _navigation;

        /// <summary>
        /// Set once by the constructor; when true, saving always ends the step instead of only
        /// writing values and going back.
        /// </summary>
        private bool IsWorkStopped;
        /// <summary>
        /// When true, OnCheckboxTapped ignores taps, so no row can be toggled.
        /// </summary>
        private bool IsStepPaused;
        /// <summary>
        /// Set by BindChecklist when a worker-count row is bound; it makes
        /// IsActualWorkerCountCommentNeeded inspect that row on save.
        /// </summary>
        private bool HasWorkerCountParameter;
        /// <summary>
        /// Becomes true once the worker-count comment popup has answered, so the zero-count prompt
        /// is shown at most once per instance.
        /// </summary>
        private bool WorkerCountCommentAdded;

        /// <summary>
        /// Filled from the popup's reply and sent as the Notes of the worker-count row by
        /// UpdateStepWorkStatus; it stays empty until then.
        /// </summary>
        private string WorkerCountZeroComment = string.Empty;

        /// <summary>
        /// Computed by GetStepPersonnelsStatus; it blocks checkbox taps and lets the stop methods
        /// skip the last-worker question.
        /// </summary>
        public bool IsOtherPersonnelWorking;

        #region private field(s)

        private CameraService _cameraService;
        /// <summary>
        /// Milliseconds before the timer fires; OnTimedEvent stops the timer, so it fires once per
        /// start.
        /// </summary>
        private static int interval = 1000; // 1 second interval;
        /// <summary>
        /// Started at the end of BindChecklist; each start results in one pass of OnTimedEvent.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Maps a row's index in StepCheckList to the value parsed from the server when the list
        /// was bound. Only rows that are not the worker-count row are recorded. OnTimedEvent reads
        /// it to restore values, and CompareCurrentWithPreviousValue reads it to find values that
        /// went down.
        /// </summary>
        private Dictionary<int, double> InitialActualValues = new Dictionary<int, double>();

        private string _stepName;
        private ObservableCollection<BatchRunStepChecklistModel> _stepCheckList;
        private string _stepImageHexString;
        private ImageSource _stepImageSource;
        private double _listViewHeight;

        private string _stepImageUrl;
        private ImageSource _stepImageSourceFromUrl;

        #endregion private field(s)

        #region public properties

        public ICommand SaveChecklistAndRedirectCommand { get; private set; }

        public ICommand PicturesTakenCommand { get; private set; }

        public ICommand CheckboxTappedCommand { get; private set; }

        public ICommand CameraClickedCommand { get; private set; }

        #endregion public properties

        #region Constructor(s)

        /// <summary>
        /// Only prepares state and commands; no data is loaded until GetStepChecklistData is
        /// called.
        /// </summary>
        public StepParameterViewModel(INavigation navigation, bool isStopped, bool isStepPaused)
        {
            IsWorkStopped = isStopped;
            IsStepPaused = isStepPaused;
            _application = Application.Current as App;
            _navigation = navigation;

            _cameraService = new CameraService();
            // getting from shared service
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            this.CurrentStepName = _application?.BatchRunStep?.Name;
            CameraClickedCommand = new Command(async () => await Handle_CameraClickedCommand());

            SaveChecklistAndRedirectCommand = new Command(async () => await Handle_SaveChecklistAndRedirectCommand());
            CheckboxTappedCommand = new Command<BatchRunStepChecklistModel>((item) => OnCheckboxTapped(item));
            // Opens the checklist images page on the application's main navigation stack, not on
            // the navigation passed in.
            PicturesTakenCommand = new Command(async () => await _application.MainPage.Navigation.PushAsync(new Screen_08_1_ChecklistImagesPages()));

            // Timer and handler are set up before the null-step check, so they exist even when the
            // constructor replaces the main page.
            timer = new System.Timers.Timer(interval);
            timer.Elapsed += OnTimedEvent;
            // With no current step there is nothing to show, so the root page is replaced by a new
            // navigation stack starting at HomeView.
            if (_application.BatchRunStep == null)
            {
                _application.MainPage = new NavigationPage(new HomeView());
                return;
            }
        }

        #endregion Constructor(s)

        #region Methods

        /// <summary>
        /// Raised on a timer thread, so the row updates are posted to the main thread. Stopping
        /// first makes the pass run once per BindChecklist call.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            timer.Stop();
            Device.BeginInvokeOnMainThread(() =>
            {
                IsBusy = true;
                for (int i = 0; i < InitialActualValues.Count; i++)
                {
                    var item = InitialActualValues.ElementAt(i);
                    int key = item.Key;
                    double value = item.Value;
                    // Zero values are skipped, so those rows keep the value they were created
                    // with. Example: {0: 4.5, 1: 0} sets only row 0 to 4.5.
                    if (value > 0)
                    {
                        StepCheckList[key].ActualValue = value;
                    }
                }
                IsBusy = false;
            });
        }

        /// <summary>
        /// Returns true only when the API answers with the success code and the step status is not
        /// _5. On status _5 it shows the step-completed alert and pops to root. On a null or failed
        /// response it shows the response message and pops to root. Exceptions are rethrown for the
        /// caller to handle.
        /// </summary>
        public async Task<bool> GetBatchRunStepDetail()
        {
            try
            {
                int? stepId = _application.BatchRunStep?.Id;

                // Getting the List from API
                BatchRunStepModel batchRunStepModel = await _application.BatchRunStepClient.
                                            GetBatchRunStepByIdWithContentAsUrlAsync(stepId.Value);
                if (batchRunStepModel != null)
                {
                    if (batchRunStepModel.ResponseCode == BatchRunStepModelResponseCode._1)
                    {
                        // Copies the server status onto the shared step before the check, so other
                        // screens see it even when this returns false.
                        _application.BatchRunStep.Status = batchRunStepModel.Status;
                        if (batchRunStepModel.Status == BatchRunStepModelStatus._5)
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.TheStepIsCompleted, AppResources.OK);
                            await _application.MainPage.Navigation.PopToRootAsync();
                            return false;
                        }
                        return true;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, batchRunStepModel?.ResponseMessage, AppResources.OK);
                await _application.MainPage.Navigation.PopToRootAsync();
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Entry point for loading the screen, guarded by IsBusy so overlapping calls return at
        /// once. The order matters: the step check can end the flow early, and the personnel flag
        /// must be set before rows can be tapped. Any exception, including parse errors from
        /// BindChecklist, is reported by mail and shown in an alert.
        /// </summary>
        public async Task GetStepChecklistData()
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                IsBusy = true;
                // GetBatchRunStepDetail has already shown an alert and navigated away, so no
                // further message is needed here.
                if (!(await GetBatchRunStepDetail()))
                {
                    return;
                }
                await GetStepPersonnelsStatus();

                BatchRunStepParameterListModel batchRunStepChecklist =
                                await _application.BatchRunStepClient.GetBatchRunStepChecklist2Async
                                (_application.BatchRunStep.Id.Value);
                if (batchRunStepChecklist != null)
                {
                    if (batchRunStepChecklist.ResponseCode == BatchRunStepParameterListModelResponseCode._1)
                    {
                        // Only checklist type _1 is bound; any other type returns with no rows and
                        // no alert.
                        if (batchRunStepChecklist.ChecklistType == BatchRunStepParameterListModelChecklistType._1)
                        {
                            StepName = _application.BatchRunStep.Name;
                            StepImageUrl = _application.ApiEndPointUrl + batchRunStepChecklist.ChecklistImageUrl;

                            // Reserves 120 units per parameter plus one extra slot, or 50 units
                            // when the list is null or empty. Example: 3 parameters give 120 * (3
                            // + 1) = 480.
                            this.ListViewHeight = (batchRunStepChecklist.BatchRunStepParameterList == null
                                                    || (batchRunStepChecklist.BatchRunStepParameterList?.Count <= 0)) ?
                                                        50 :
                                                        120 * (batchRunStepChecklist.BatchRunStepParameterList.Count + 1);

                            // A null parameter list is bound as empty, which still starts the
                            // timer.
                            BindChecklist(new ObservableCollection<BatchRunStepParameterModel>(batchRunStepChecklist.BatchRunStepParameterList ?? Enumerable.Empty<BatchRunStepParameterModel>()));
                        }
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, batchRunStepChecklist.ResponseMessage, AppResources.OK);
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
        /// Rebuilds StepCheckList and InitialActualValues from scratch, so calling it again drops
        /// the earlier rows. Only parameters of type _1 or _2 with a non-null ExpectedValue become
        /// rows. Values are parsed with the invariant culture, so "2.5" reads as 2.5 on any device,
        /// and non-numeric text throws.
        /// </summary>
        private void BindChecklist(ObservableCollection<BatchRunStepParameterModel> listparameters)
        {
            StepCheckList = new ObservableCollection<BatchRunStepChecklistModel>();
            InitialActualValues = new Dictionary<int, double>();
            for (int i = 0; i < listparameters.Count; i++)
            {
                var item = listparameters[i];
                if (item.ParameterType.HasValue)
                {
                    if (item.ParameterType.Value == BatchRunStepParameterModelParameterType._1
                            || item.ParameterType.Value == BatchRunStepParameterModelParameterType._2)
                    {
                        if (item.ExpectedValue != null)
                        {
                            // Empty or whitespace strings count as 0 rather than failing to parse.
                            double expectedValue = !string.IsNullOrWhiteSpace(item.ExpectedValue) ? Convert.ToDouble(item.ExpectedValue, CultureInfo.InvariantCulture) : 0.0;
                            double actualValue = !string.IsNullOrWhiteSpace(item.ActualValue) ? Convert.ToDouble(item.ActualValue, CultureInfo.InvariantCulture) : 0.0;
                            // When both values are zero the maximum is raised to 0.1. Example:
                            // expected "" and actual "" give MaximumValue 0.1 and a stored actual
                            // of 0.
                            if (expectedValue == 0 && actualValue == 0)
                            {
                                expectedValue = 0.1;
                            }
                            // ActualValue is not set on the new row here. The worker-count row
                            // gets it just below, and other rows get it from OnTimedEvent after
                            // the timer fires.
                            BatchRunStepChecklistModel viewModel = new BatchRunStepChecklistModel { BatchRunStepId = item.BatchRunStepId, BatchTemplateStepParameterId = item.BatchTemplateStepParameterId, BatchTemplateId = item.BatchTemplateId, Id = item.Id, Name = item.Name, MaximumValue = expectedValue, XmlParameters = item.XmlParameters };
                            if (viewModel.IsWorkerCountParameter == true)
                            {
                                // Convert.ToInt32 rounds to the nearest even number at .5, so 2.5
                                // becomes 2 and 3.5 becomes 4.
                                viewModel.ActualValue = Convert.ToInt32(actualValue);
                                HasWorkerCountParameter = true;
                            }
                            StepCheckList.Add(viewModel);
                            if (!viewModel.IsWorkerCountParameter)
                            {
                                // The key is the row's position in StepCheckList, not in the
                                // source list, because skipped parameters would shift the index.
                                // The timer and the lowered-value check both index StepCheckList
                                // with it.
                                int key = StepCheckList.IndexOf(viewModel);
                                InitialActualValues.Add(key, actualValue);
                            }
                        }
                    }
                }
            }
            // Each bind starts the one-shot restore of the recorded actual values.
            timer.Start();
        }

        /// <summary>
        /// Sets IsOtherPersonnelWorking from the step's labor list. When the response is null, not
        /// successful, or has no data, the field keeps its previous value. Exceptions are rethrown
        /// to GetStepChecklistData.
        /// </summary>
        public async Task GetStepPersonnelsStatus()
        {
            try
            {
                // Getting the List from API
                int? stepId = _application.BatchRunStep?.Id;
                GenericResponseListOfBatchRunStepLaborModel stepPersonnels = await _application.BatchRunStepClient.GetBatchRunStepLaborsAsync(stepId.Value);
                if (stepPersonnels != null)
                {
                    if (stepPersonnels.ResponseCode == GenericResponseListOfBatchRunStepLaborModelResponseCode._1)
                    {
                        if (stepPersonnels.ResponseData != null)
                        {
                            int? personnelId = _application.Person.Id;
                            List<BatchRunStepLaborModel> items = new List<BatchRunStepLaborModel>(stepPersonnels.ResponseData);
                            // True when any labor entry belongs to another person and has status
                            // _4 or _6. Entries for the current person never count.
                            IsOtherPersonnelWorking = items.Any(x => x.PersonnelId != personnelId
                                    && (x.Status == BatchRunStepLaborModelStatus._4 || x.Status == BatchRunStepLaborModelStatus._6)) ? true : false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private async Task Handle_CameraClickedCommand()
        {
            // Capture and upload are handled entirely by CameraService under the "Checklist"
            // label.
            await _cameraService.CaptureImageAndUpload("Checklist");
        }

        /// <summary>
        /// Bound to row taps. Ticking sets ActualValue to the row's MaximumValue, and unticking
        /// sets it to 0, so a value typed into the row is overwritten either way.
        /// </summary>
        private void OnCheckboxTapped(BatchRunStepChecklistModel item)
        {
            if (!IsStepPaused && !IsOtherPersonnelWorking)
            {
                item.IsWorkDone = !item.IsWorkDone;
                if (item.IsWorkDone)
                {
                    item.ActualValue = item.MaximumValue;
                }
                else
                {
                    item.ActualValue = 0;
                }
            }
        }

        /// <summary>
        /// The save flow has three gates in order: the worker-count comment, the lowered-value
        /// confirmation, then the write and optional stop. When the worker-count popup is shown
        /// this method returns, and the popup's reply calls it again with WorkerCountCommentAdded
        /// set.
        /// </summary>
        private async Task Handle_SaveChecklistAndRedirectCommand()
        {
            if (StepCheckList != null && StepCheckList.Count > 0)
            {
                if (!(await IsActualWorkerCountCommentNeeded()))
                {
                    if (await CompareCurrentWithPreviousValue())
                    {
                        // The worker-count row is excluded. All() is true on an empty sequence, so
                        // a list holding only the worker-count row counts as all done.
                        var isAllParameterDone = StepCheckList.Where(x => x.IsWorkerCountParameter == false).All(x => x.IsWorkDone == true);
                        if (IsWorkStopped)
                        {
                            // All work is not done: ask for a comment before stopping
                            // Work is all done: stop step
                            if (!isAllParameterDone)
                            {
                                // Nothing is written here. The popup's reply reaches
                                // UpdateWorkAndStopStepWithComment, which writes the values and
                                // ends the step with the comment.
                                await PopupNavigation.Instance.PushAsync(new CommentPopup(StopReasonSelection.IncompleteWork.ToString()));
                            }
                            else
                            {
                                // Values are written before stopping. Because UpdateStepWorkStatus
                                // clears IsBusy in its finally, StopBatchRunStep's busy check
                                // passes afterwards.
                                if (!await UpdateStepWorkStatus())
                                {
                                    return;
                                }
                                var result = await StopBatchRunStep();
                                if (result == true)
                                {
                                    await NavigateAfterStepStop();
                                }
                            }
                        }
                        else // Step is not to be stopped and new Work status is to be updated
                        {
                            if (isAllParameterDone)
                            {
                                // Accepting both writes and stops; cancelling only writes and goes
                                // back.
                                var result = await _application.MainPage.DisplayAlert("", AppResources.ShouldWeStopTheStepAsAllTheWorkIsDone, AppResources.OK, AppResources.Cancel);

                                if (result == true)
                                {
                                    if (!await UpdateStepWorkStatus())
                                    {
                                        return;
                                    }
                                    var stopResult = await StopBatchRunStep();
                                    if (stopResult == true)
                                    {
                                        await NavigateAfterStepStop();
                                    }
                                }
                                else
                                {
                                    if (!await UpdateStepWorkStatus())
                                    {
                                        return;
                                    }
                                    await _application.MainPage.Navigation.PopAsync();
                                }
                            }
                            else
                            {
                                if (!await UpdateStepWorkStatus())
                                {
                                    return;
                                }
                                await _application.MainPage.Navigation.PopAsync();
                            }
                        }
                    }
                }
            }
            else
            {
                // With no rows there is nothing to write, so a stop request ends the step
                // directly.
                if (IsWorkStopped)
                {
                    var stopResult = await StopBatchRunStep();
                    if (stopResult == true)
                    {
                        await NavigateAfterStepStop();
                    }
                }
                else
                {
                    await _application.MainPage.Navigation.PopAsync();
                }
            }
        }

        /// <summary>
        /// Writes each relevant row to the API one by one and returns true only if every call
        /// succeeds. When already busy it returns false, and callers treat that as a reason to
        /// stop. A failure aborts the loop after an alert, and rows sent before it stay written.
        /// </summary>
        private async Task<bool> UpdateStepWorkStatus()
        {
            if (IsBusy)
            {
                return false;
            }
            try
            {
                IsBusy = true;
                foreach (var item in StepCheckList)
                {
                    // Rows with value 0 are skipped, but the worker-count row is always sent, even
                    // when it is zero, so its comment reaches the server.
                    if (item.ActualValue != 0 || item.IsWorkerCountParameter)
                    {
                        try
                        {
                            // The value is formatted with the invariant culture, so 2.5 is sent as
                            // "2.5". Only the worker-count row carries a note.
                            await _application.BatchRunStepParameterClient.EditBatchRunStepParameterByIdAsync(item.Id.Value
                                             , new BatchRunStepParameterTransactionRequest
                                             {
                                                 PersonnelId = _application.Person.Id,
                                                 ParameterValue = item.ActualValue.ToString(CultureInfo.InvariantCulture),
                                                 Notes = item.IsWorkerCountParameter ? WorkerCountZeroComment : string.Empty
                                             });
                        }
                        catch (Exception ex)
                        {
                            Common.SendExceptionMail(ex);
                            await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                            return false;
                        }
                    }
                }
                return true;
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
            return false;
        }

        /// <summary>
        /// Ends the step for the current person and returns true only on a successful end call. If
        /// no one else is working, it first asks whether this is the last worker. On success it
        /// raises the next-step notification, clears PauseReasonHexImage and saves the app
        /// properties. Errors show an alert and return false.
        /// </summary>
        private async Task<bool> StopBatchRunStep()
        {
            if (IsBusy)
            {
                return false;
            }
            try
            {
                IsBusy = true;
                BaseModel res;
                int personnelId = _application.Person.Id.Value;
                if (!IsOtherPersonnelWorking)
                {
                    // ask whether this is the last worker of the step
                    bool confirm = await _application.MainPage.DisplayAlert("", AppResources.AreYouTheLastWorkerOfStep, AppResources.No, AppResources.Yes);
                    // The accept button is labelled No, so confirm is true when the user taps No.
                    // That path opens PauseReasonPage and returns false, so the caller skips
                    // NavigateAfterStepStop.
                    if (confirm)
                    {
                        await _application.MainPage.Navigation.PushAsync(new PauseReasonPage(true), true);
                        return false;
                    }
                    else
                    {
                        res = await _application.BatchRunStepClient.EndBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest()
                        {
                            _personnelId = personnelId,
                        });
                        if (res != null)
                        {
                            if (res.ResponseCode == BaseModelResponseCode._1)
                            {
                                // The notification, clearing the pause image and saving properties
                                // happen only after a success response.
                                _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel(_application.BatchRunStep.Id.Value);
                                _application.PauseReasonHexImage = "";
                                await _application.SavePropertiesAsync();
                                return true;
                            }
                        }
                        IsBusy = false;
                        await _application.MainPage.DisplayAlert(AppResources.Error, res?.ResponseMessage, AppResources.OK);
                        return false;
                    }
                }
                else // other personnels remaining, no question asked
                {
                    // Same end call without the question, because another person still has the
                    // step open.
                    res = await _application.BatchRunStepClient.EndBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest()
                    {
                        _personnelId = personnelId,
                    });
                    if (res != null)
                    {
                        if (res.ResponseCode == BaseModelResponseCode._1)
                        {
                            _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel(_application.BatchRunStep.Id.Value);
                            _application.PauseReasonHexImage = "";
                            await _application.SavePropertiesAsync();
                            return true;
                        }
                    }
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, res?.ResponseMessage, AppResources.OK);
                    return false;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex);
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                return false;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Clears the stack down to the root first, so the inventory screen opens directly above
        /// it.
        /// </summary>
        private async Task NavigateAfterStepStop()
        {
            await _application.MainPage.Navigation.PopToRootAsync();
            await _application.MainPage.Navigation.PushAsync(new Screen_13_InventoryView(InventoryUpdateReason.afterStepStop), true);
        }

        /// <summary>
        /// Returns true when no recorded value has gone down, or when the user accepts the warning.
        /// Only values recorded above 0 are checked. Rows are listed by 1-based position. Example:
        /// stored {0: 5, 2: 3} with current values 4 and 3 gives the message with "1", and Cancel
        /// returns false.
        /// </summary>
        private async Task<bool> CompareCurrentWithPreviousValue()
        {
            StringBuilder items = new StringBuilder();
            bool hasLowerValue = false;
            for (int i = 0; i < InitialActualValues.Count; i++)
            {
                var item = InitialActualValues.ElementAt(i);
                var key = item.Key;
                var value = item.Value;
                var currentValue = StepCheckList[key].ActualValue;
                if (value > 0 && currentValue < value)
                {
                    hasLowerValue = true;
                    items.Append((key + 1).ToString() + ",");
                }
            }
            if (hasLowerValue)
            {
                // Drops the trailing comma left by the loop, so "1,3," becomes "1,3".
                string lowerItemNumbers = items.ToString().TrimEnd(new char[] { ',' });
                string alert = AppResources.TheItems + " " + lowerItemNumbers + " " + AppResources.SmallerValueThanPreviousValue;
                bool userResult = await _application.MainPage.DisplayAlert("", alert, AppResources.OK, AppResources.Cancel);
                if (userResult)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when it has just opened the zero-worker comment popup, which tells the
        /// save flow to wait for the reply. A missing worker row or a count of 0 triggers the
        /// popup.
        /// </summary>
        private async Task<bool> IsActualWorkerCountCommentNeeded()
        {
            bool needed = false;
            if (HasWorkerCountParameter)
            {
                var workerItem = StepCheckList.Where(x => x.IsWorkerCountParameter == true).FirstOrDefault();
                var workerCountValue = workerItem?.ActualValue;
                if (!WorkerCountCommentAdded)
                {
                    if (workerCountValue == null || workerCountValue == 0)
                    {
                        await PopupNavigation.Instance.PushAsync(new CommentPopup(StopReasonSelection.ActualWorkerCountZero.ToString()));
                        needed = true;
                    }
                }
            }
            return needed;
        }

        /// <summary>
        /// Connects the two CommentPopup replies to this instance. UnSubscribeEvents removes both,
        /// so only calls made between the two receive replies.
        /// </summary>
        public void SubscribeEvents()
        {
            // An incomplete-work comment goes straight to writing values and ending the step with
            // that text as the note.
            MessagingCenter.Subscribe<CommentPopup, string>(this, "IncompleteChecklistCommentAdded", async (sender, args) =>
            {
                await UpdateWorkAndStopStepWithComment(args);
            });

            // Records the zero-worker comment, then restarts the whole save flow, which now passes
            // the worker-count gate.
            MessagingCenter.Subscribe<CommentPopup, string>(this, "ActualWorkerCountZeroCommentAdded", async (sender, args) =>
            {
                WorkerCountCommentAdded = true;
                WorkerCountZeroComment = args;
                await Handle_SaveChecklistAndRedirectCommand();
            });
        }

        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<CommentPopup, string>(this, "IncompleteChecklistCommentAdded");
            MessagingCenter.Unsubscribe<CommentPopup, string>(this, "ActualWorkerCountZeroCommentAdded");
        }

        /// <summary>
        /// Stop path used after an incomplete-work comment. It writes the rows, then ends the step
        /// with the comment as notes and navigates on success. It mirrors StopBatchRunStep,
        /// including the inverted last-worker question, but navigates by itself instead of
        /// returning a result.
        /// </summary>
        private async Task UpdateWorkAndStopStepWithComment(string comment)
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                // Called before IsBusy is set here, because UpdateStepWorkStatus returns false at
                // once when it finds IsBusy already true.
                if (!await UpdateStepWorkStatus())
                {
                    return;
                }

                IsBusy = true;
                BaseModel res;
                int personnelId = _application.Person.Id.Value;
                if (!IsOtherPersonnelWorking)
                {
                    // ask whether this is the last worker of the step
                    var confirm = await _application.MainPage.DisplayAlert("", AppResources.AreYouTheLastWorkerOfStep, AppResources.No, AppResources.Yes);
                    if (confirm)
                    {
                        await _application.MainPage.Navigation.PushAsync(new PauseReasonPage(true), true);
                        return;
                    }
                    else
                    {
                        // The comment is sent as the notes of the end request.
                        res = await _application.BatchRunStepClient.
                                                        EndBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest()
                                                        {
                                                            _personnelId = personnelId,
                                                            _notes = comment
                                                        });
                        if (res != null)
                        {
                            if (res.ResponseCode == BaseModelResponseCode._1)
                            {
                                _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel(_application.BatchRunStep.Id.Value);
                                _application.PauseReasonHexImage = "";
                                await _application.SavePropertiesAsync();

                                // On success this navigates by itself, unlike StopBatchRunStep,
                                // which leaves navigation to its caller.
                                await NavigateAfterStepStop();
                                return;
                            }
                        }
                        IsBusy = false;
                        await _application.MainPage.DisplayAlert(AppResources.Error, res?.ResponseMessage, AppResources.OK);
                        return;
                    }
                }
                else // other personnels remaining, no question asked
                {
                    // Another person is still working, so the step ends without the last-worker
                    // question, again carrying the comment.
                    res = await _application.BatchRunStepClient.EndBatchRunStepAsync(_application.BatchRunStep.Id.Value,
                                                            new BatchRunStepTransactionRequest()
                                                            {
                                                                _personnelId = personnelId,
                                                                _notes = comment
                                                            });
                    if (res != null)
                    {
                        if (res.ResponseCode == BaseModelResponseCode._1)
                        {
                            _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel(_application.BatchRunStep.Id.Value);
                            _application.PauseReasonHexImage = "";
                            await _application.SavePropertiesAsync();

                            await NavigateAfterStepStop();
                            return;
                        }
                    }
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, res?.ResponseMessage, AppResources.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex);
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                return;
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion Methods

        #region public properties

        public string StepName
        {
            get { return _stepName; }
            set
            {
                SetProperty(ref _stepName, value, "StepName");
            }
        }

        public ObservableCollection<BatchRunStepChecklistModel> StepCheckList
        {
            get { return _stepCheckList; }
            set
            {
                SetProperty(ref _stepCheckList, value, "StepCheckList");
            }
        }

        /// <summary>
        /// The setter also raises StepImageSource because that value is computed from this string
        /// on each read.
        /// </summary>
        public string StepImageHexString
        {
            get { return _stepImageHexString; }
            set
            {
                _stepImageHexString = value;
                OnPropertyChanged("StepImageHexString");
                OnPropertyChanged("StepImageSource");
            }
        }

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
                    // The string is decoded as Base64 each time the stream factory runs; invalid
                    // Base64 throws when the image is loaded.
                    _stepImageSource = ImageSource.FromStream(() => { return new MemoryStream(Convert.FromBase64String(StepImageHexString)); });
                }
                return _stepImageSource;
            }
        }

        public double ListViewHeight
        {
            get { return _listViewHeight; }
            set
            {
                SetProperty(ref _listViewHeight, value, "ListViewHeight");
            }
        }

        /// <summary>
        /// The setter also raises StepImageSourceFromUrl, which is rebuilt from this URL on each
        /// read.
        /// </summary>
        public string StepImageUrl
        {
            get { return _stepImageUrl; }
            set
            {
                _stepImageUrl = value;
                OnPropertyChanged("StepImageUrl");
                OnPropertyChanged("StepImageSourceFromUrl");
            }
        }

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
                    // new Uri needs an absolute, well-formed address and throws otherwise.
                    // GetStepChecklistData builds one by prefixing ApiEndPointUrl.
                    _stepImageSourceFromUrl = ImageSource.FromUri(new Uri(StepImageUrl));
                }
                return _stepImageSourceFromUrl;
            }
        }
        #endregion public properties
    }
}
