/*
 * Drives a manager's checklist screen for the batch-run step held on App.BatchRunStep.
 * GetStepChecklistData first checks the step's status (returning to the root page on failure or
 * status _5), then sets IsOtherPersonnelWorking from the step's labor records, then loads the
 * checklist; for checklist type _1 BindChecklist fills StepCheckList and starts a timer that
 * writes the server's previous values back onto the items one second later. Checkbox taps switch
 * items between their maximum value and zero. The save command sends the values to the server,
 * ends the step through StopBatchRunStep and then opens the inventory screen. IsBusy is shared by
 * the async methods as a guard against running twice, so the order in which they set and clear it
 * matters.
 */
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
using Xamarin.Forms.Internals;

namespace GARVOLIX.ViewModels
{
    public class ManagerChecklistViewModel : BaseViewModel
    {
        #region --- Members ---

        private App _application;
        private INavigation _navigation;
        /// <summary>
        /// Comes from the constructor; when true, checklist type _2 or an empty checklist at save
        /// time leads to ending the step instead of just leaving the page.
        /// </summary>
        private bool IsWorkStopped;
        private bool IsStepPaused;
        /// <summary>
        /// Set by GetStepPersonnelsStatus; while true, checkbox taps are ignored and
        /// StopBatchRunStep ends the step without asking the last-worker question.
        /// </summary>
        public bool IsOtherPersonnelWorking;
        /// <summary>
        /// BindChecklist only ever sets this to true; IsActualWorkerCountCommentNeeded reads it.
        /// </summary>
        private bool HasWorkerCountParameter;
        private bool WorkerCountCommentAdded;
        /// <summary>
        /// Reset at the start of each UpdateStepWorkStatus call and set when a parameter edit
        /// throws; the save command then skips ending the step.
        /// </summary>
        private bool ChecklistSaveFailed;
        private int _personnelId;
        /// <summary>
        /// Sent as the Notes of the worker-count parameter by UpdateStepWorkStatus.
        /// </summary>
        string WorkerCountZeroComment = string.Empty;
        /// <summary>
        /// Fires once per Start, because OnTimedEvent stops it on the first tick.
        /// </summary>
        Timer timer;
        static int interval = 1000; //1 sec.
        private CameraService _cameraService;
        /// <summary>
        /// Maps a position in StepCheckList to the actual value the server held at bind time. The
        /// keys are only valid while StepCheckList keeps the order BindChecklist gave it, because
        /// OnTimedEvent and CompareCurrentWithPreviousValue index StepCheckList with them.
        /// </summary>
        Dictionary<int, double> InitialActualValues = new Dictionary<int, double>();
        private string _stepName;
        private ObservableCollection<BatchRunStepChecklistModel> _stepCheckList;
        private string _stepImageHexString;
        private ImageSource _stepImageSource;
        private double _listViewHeight;
        private string _stepImageUrl;
        private ImageSource _stepImageSourceFromUrl;
        #endregion

        #region --- Properties ---

        public string StepName
        {
            set { SetProperty(ref _stepName, value); }
            get { return _stepName; }
        }


        public ObservableCollection<BatchRunStepChecklistModel> StepCheckList
        {
            get { return _stepCheckList; }
            set { SetProperty(ref _stepCheckList, value); }
        }

        public string StepImageHexString
        {
            get { return _stepImageHexString; }
            set
            {
                _stepImageHexString = value;
                // StepImageSource is computed from this string, so a change to it must be
                // announced as well.
                OnPropertyChanged("StepImageHexString");
                OnPropertyChanged("StepImageSource");
            }
        }

        /// <summary>
        /// A blank string falls back to the bundled "No_Image_Available" file. Otherwise the string
        /// is decoded with Convert.FromBase64String each time the stream factory runs, so text that
        /// is not Base64 throws a FormatException only when the image is loaded.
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
                        var bytes = Convert.FromBase64String(StepImageHexString);
                        var stream = new MemoryStream(bytes);
                        return stream;
                    });
                }
                return _stepImageSource;
            }
        }

        public double ListViewHeight
        {
            get { return _listViewHeight; }
            set { SetProperty(ref _listViewHeight, value); }
        }


        public string StepImageUrl
        {
            get { return _stepImageUrl; }
            set
            {
                _stepImageUrl = value;
                OnPropertyChanged("StepImageUrl");
                // StepImageSourceFromUrl is computed from the URL, so it is announced too.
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
                    // new Uri throws a UriFormatException for a relative or malformed URL.
                    _stepImageSourceFromUrl = ImageSource.FromUri(new Uri(StepImageUrl));
                }
                return _stepImageSourceFromUrl;
            }
        }
        #endregion

        #region --- Commands ---

        public ICommand SaveChecklistAndRedirectCommand { private set; get; }
        public ICommand PicturesTakenCommand { private set; get; }
        public ICommand CheckboxTappedCommand { private set; get; }
        public ICommand CameraClickedCommand { private set; get; }

        #endregion

        /// <summary>
        /// isStopped and isStepPaused are stored for the checklist and stop logic, and personnelId
        /// is the worker on whose behalf values are saved and the step is ended.
        /// </summary>
        public ManagerChecklistViewModel(INavigation navigation, bool isStopped, bool isStepPaused, int personnelId)
        {
            IsWorkStopped = isStopped;
            IsStepPaused = isStepPaused;
            _personnelId = personnelId;
            _application = Application.Current as App;
            _navigation = navigation;

            _cameraService = new CameraService();

            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;


            CameraClickedCommand = new Command(async () => await Handle_CameraClickedCommand());
            SaveChecklistAndRedirectCommand = new Command(async () => await Handle_SaveChecklistAndRedirectCommand());
            CheckboxTappedCommand = new Command<BatchRunStepChecklistModel>((item) => OnCheckboxTapped(item));
            PicturesTakenCommand = new Command(async () => await _application.MainPage.Navigation.PushAsync(new Screen_08_1_ChecklistImagesPages()));

            timer = new Timer(interval);
            timer.Elapsed += OnTimedEvent;

            // The commands and the timer are set up before this check. When there is no current
            // step, navigation back to the root starts without being awaited and the view model
            // stays half set up.
            if (_application.BatchRunStep == null)
            {
                _application.MainPage.Navigation.PopToRootAsync();
                return;
            }
        }

        /// <summary>
        /// Runs on a timer thread, so the writes to the bound checklist items are moved onto the
        /// main thread. Only positive stored values are written back; for example {0: 12.5, 2: 0}
        /// sets item 0 to 12.5 and leaves item 2 as it is.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            timer.Stop();
            Device.BeginInvokeOnMainThread(() =>
            {
                IsBusy = true;

                for (int i = 0; i < InitialActualValues.Count; i++)
                {
                    var item = InitialActualValues.ElementAt(i);
                    var key = item.Key;
                    var ExecuteValue = item.Value;
                    if (ExecuteValue > 0)
                        StepCheckList[key].ActualValue = ExecuteValue;
                }

                IsBusy = false;
            });

        }
        /// <summary>
        /// Returns true only when the response code is _1 and the status is not _5, and copies that
        /// status onto App.BatchRunStep. On status _5 it shows the TheStepIsCompleted alert, and on
        /// any other response it shows the server message; both return to the root page and return
        /// false. Exceptions propagate to the caller, which for GetStepChecklistData is its own
        /// catch block.
        /// </summary>
        public async Task<bool> GetBatchRunStepDetail()
        {
            try
            {
                BatchRunStepModel _BatchRunStepModelResult = await _application.BatchRunStepClient.GetBatchRunStepByIdWithContentAsUrlAsync((int)_application.BatchRunStep?.Id);
                if (_BatchRunStepModelResult != null && _BatchRunStepModelResult.ResponseCode == BatchRunStepModelResponseCode._1)
                {
                    _application.BatchRunStep.Status = _BatchRunStepModelResult.Status;
                    if (_BatchRunStepModelResult.Status == BatchRunStepModelStatus._5)
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.TheStepIsCompleted, AppResources.OK);
                        await _application.MainPage.Navigation.PopToRootAsync();
                        return false;
                    }

                    return true;

                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, _BatchRunStepModelResult?.ResponseMessage, AppResources.OK);
                    await _application.MainPage.Navigation.PopToRootAsync(); return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public async Task GetStepChecklistData()
        {
            // Returns silently while another operation holds IsBusy. The early return after a
            // failed detail check still goes through finally, which clears IsBusy.
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                if (! await GetBatchRunStepDetail())
                   return;

                // Must run before the checklist is shown, because IsOtherPersonnelWorking decides
                // whether checkbox taps have any effect.
                await GetStepPersonnelsStatus();
                var BatchRunStepParameterListModel = await _application.BatchRunStepClient.GetBatchRunStepChecklist2Async((int)_application.BatchRunStep.Id);

                if (BatchRunStepParameterListModel != null && BatchRunStepParameterListModel.ResponseCode == BatchRunStepParameterListModelResponseCode._1)
                {
                    if (BatchRunStepParameterListModel.ChecklistType == BatchRunStepParameterListModelChecklistType._1)
                    {
                        StepName = _application.BatchRunStep.Name;

                        // Allows 120 units per parameter plus one extra row, so 3 parameters give
                        // 480; a null or empty list gives 50. The count is taken before
                        // BindChecklist filters the parameters, so it can include rows that are
                        // skipped.
                        ListViewHeight = BatchRunStepParameterListModel.BatchRunStepParameterList?.Count > 0 ? 120 * (BatchRunStepParameterListModel.BatchRunStepParameterList.Count + 1) : 50;
                        BindChecklist(new ObservableCollection<BatchRunStepParameterModel>(BatchRunStepParameterListModel.BatchRunStepParameterList ?? Enumerable.Empty<BatchRunStepParameterModel>()));
                    }
                    else if (BatchRunStepParameterListModel.ChecklistType == BatchRunStepParameterListModelChecklistType._2)
                    {
                        if (IsWorkStopped)
                        {
                            // StopBatchRunStep returns false at once while IsBusy is set, so the
                            // flag has to be cleared before calling it here.
                            IsBusy = false;
                            if (await StopBatchRunStep())
                                await _application.MainPage.Navigation.PopAsync();
                        }
                        else
                        {
                            await _application.MainPage.Navigation.PopAsync();
                        }
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PopAsync();
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, BatchRunStepParameterListModel?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Replaces both StepCheckList and InitialActualValues so that their indices line up. Only
        /// parameters of type _1 or _2 with a non-null ExpectedValue become items. An empty
        /// ExpectedValue gives a MaximumValue of 0; any other value is parsed with the invariant
        /// culture, so "7.5" gives 7.5.
        /// </summary>
        private void BindChecklist(ObservableCollection<BatchRunStepParameterModel> listparameters)
        {
            StepCheckList = new ObservableCollection<BatchRunStepChecklistModel>();
            InitialActualValues = new Dictionary<int, double>();
            for (int i = 0; i < listparameters.Count; i++)
            {
                var param = listparameters[i];
                if (param.ParameterType != null && (param.ParameterType == BatchRunStepParameterModelParameterType._1 || param.ParameterType == BatchRunStepParameterModelParameterType._2) && param.ExpectedValue != null)
                {
                    var item = new BatchRunStepChecklistModel()
                    {
                        BatchRunStepId = param.BatchRunStepId,
                        BatchTemplateStepParameterId = param.BatchTemplateStepParameterId,
                        BatchTemplateId = param.BatchTemplateId,
                        Id = param.Id,
                        Name = param.Name,
                        MaximumValue = !string.IsNullOrWhiteSpace(param.ExpectedValue) ? Convert.ToDouble(param.ExpectedValue, CultureInfo.InvariantCulture) : 0,
                        XmlParameters = param.XmlParameters
                    };

                    if (item.IsWorkerCountParameter)
                    {
                        // The worker-count value is parsed with Convert.ToInt32 in the current
                        // culture, so text such as "3.5" throws a FormatException. This item is
                        // kept out of InitialActualValues, so the timer does not overwrite it.
                        item.ActualValue = !string.IsNullOrWhiteSpace(param.ActualValue) ? Convert.ToInt32(param.ActualValue) : 0;
                        HasWorkerCountParameter = true;
                    }

                    StepCheckList.Add(item);
                    if (!item.IsWorkerCountParameter)
                    {
                        // The item was just appended, so this is its position in StepCheckList,
                        // which is the key that OnTimedEvent later uses.
                        var indexPos = StepCheckList.IndexOf(item);

                        InitialActualValues.Add(indexPos, !string.IsNullOrWhiteSpace(param.ActualValue) ? Convert.ToDouble(param.ActualValue, CultureInfo.InvariantCulture) : 0);
                    }
                }
            }

            // Starts the one-second delay after which OnTimedEvent restores the previous values
            // onto the bound items.
            timer.Start();
        }

        /// <summary>
        /// Sets IsOtherPersonnelWorking to true when any labor record belongs to someone other than
        /// _personnelId and has status _4 or _6. A null ResponseData leaves the flag as it was. An
        /// error response only shows an alert and does not throw, so GetStepChecklistData carries
        /// on.
        /// </summary>
        public async Task GetStepPersonnelsStatus()
        {
            try
            {
                var resultLabor = await _application.BatchRunStepClient.GetBatchRunStepLaborsAsync((int)_application.BatchRunStep?.Id);
                if (resultLabor != null && resultLabor.ResponseCode == GenericResponseListOfBatchRunStepLaborModelResponseCode._1)
                {
                    if (resultLabor.ResponseData != null)
                    {
                        var labours = new List<BatchRunStepLaborModel>(resultLabor.ResponseData);
                        IsOtherPersonnelWorking = labours?.Any(x => x.PersonnelId != _personnelId && (x.Status == BatchRunStepLaborModelStatus._4 || x.Status == BatchRunStepLaborModelStatus._6)) == true;
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, resultLabor?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region --- Event Handlers ---

        async Task Handle_CameraClickedCommand()
        {
            await _cameraService.CaptureImageAndUpload("Checklist", null);
        }

        /// <summary>
        /// A non-empty checklist is saved first, and the step is ended only if no edit failed; the
        /// inventory screen opens only after a successful stop. If IsBusy is already set, both
        /// UpdateStepWorkStatus and StopBatchRunStep return early, so nothing is saved or stopped.
        /// </summary>
        async Task Handle_SaveChecklistAndRedirectCommand()
        {
            if (StepCheckList != null && StepCheckList.Count > 0)
            {
                await UpdateStepWorkStatus();
                if (!ChecklistSaveFailed && await StopBatchRunStep())
                    await NavigateAfterStepStop();
            }
            else if (IsWorkStopped)
            {
                if (await StopBatchRunStep())
                    await NavigateAfterStepStop();
            } 
            else
            {
                await _application.MainPage.Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Marks a done item with its full MaximumValue and an undone item with zero; for example,
        /// a maximum of 8 toggles between 8 and 0.
        /// </summary>
        void OnCheckboxTapped(BatchRunStepChecklistModel item)
        {
            if (!IsOtherPersonnelWorking)
            {
                item.IsWorkDone = !item.IsWorkDone;
                if (item.IsWorkDone)
                    item.ActualValue = item.MaximumValue;
                else
                    item.ActualValue = 0;
            }
        }

        async Task NavigateAfterStepStop()
        {
            await _application.MainPage.Navigation.PushAsync(new Screen_13_InventoryView(InventoryUpdateReason.afterStepStopByManager));
        }

        /// <summary>
        /// Returns true only after EndBatchRunStepAsync answers with code _1, after which the
        /// next-step personnel are notified. Every other path returns false, so the callers do not
        /// navigate any further.
        /// </summary>
        async Task<bool> StopBatchRunStep()
        {
            if (IsBusy)
                return false;
            try
            {
                IsBusy = true;
                var managerId = (int)_application.Person.Id;
                if (!IsOtherPersonnelWorking)
                {
                    // The accept button is labelled AppResources.No, so DisplayAlert returns false
                    // when the manager taps Yes, meaning this is the last worker of the step.
                    var _isLastWorkerOfStep = await _application.MainPage.DisplayAlert("", AppResources.IsThisUserIsTheLastWorkerOfTheStep, AppResources.No, AppResources.Yes);

                    if (_isLastWorkerOfStep == false)
                    {
                        var resultStopRS = await _application.BatchRunStepClient.EndBatchRunStepAsync((int)_application.BatchRunStep.Id, new BatchRunStepTransactionRequest() { _personnelId = _personnelId, _managerUserId = managerId });
                        if (resultStopRS != null && resultStopRS.ResponseCode == BaseModelResponseCode._1)
                        {
                            _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel((int)_application.BatchRunStep.Id);

                            return true;
                        }
                        else
                        {
                            IsBusy = false;
                            await _application.MainPage.DisplayAlert(AppResources.Error, resultStopRS?.ResponseMessage, AppResources.OK);
                            return false;
                        }
                    }
                    else
                    {
                        // The current page is the top of the stack. Inserting the pause-reason
                        // screen below it and popping leaves that screen in its place.
                        var topPageInStack = _application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count-1];
                        _application.MainPage.Navigation.InsertPageBefore(new Screen_12_3_PauseReasonManager(_personnelId, managerId, "personnelStatusChange", true), topPageInStack);
                        await _application.MainPage.Navigation.PopAsync();
                        return false;
                    }
                }
                else
                {
                    var resultStopRS = await _application.BatchRunStepClient.EndBatchRunStepAsync((int)_application.BatchRunStep.Id, new BatchRunStepTransactionRequest() { _personnelId = _personnelId, _managerUserId = managerId });
                    if (resultStopRS != null && resultStopRS.ResponseCode == BaseModelResponseCode._1)
                    {
                        _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel((int)_application.BatchRunStep.Id);

                        return true;
                    }
                    else
                    {
                        IsBusy = false;
                        await _application.MainPage.DisplayAlert(AppResources.Error, resultStopRS?.ResponseMessage, AppResources.OK);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
              
                IsBusy = false;
                Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                return false;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Each item with a non-zero ActualValue is sent, and the worker-count item is always sent,
        /// even at zero. Values are written in the invariant culture, so 12.5 becomes "12.5". Only
        /// an exception from the client counts as a failure: it sets ChecklistSaveFailed and stops
        /// the loop, and the edits already sent stay on the server.
        /// </summary>
        async Task UpdateStepWorkStatus()
        {
            ChecklistSaveFailed = false;
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                foreach (BatchRunStepChecklistModel item in StepCheckList)
                {
                    if (item.ActualValue != 0 || item.IsWorkerCountParameter)
                    {
                        try
                        {
                            await _application.BatchRunStepParameterClient.EditBatchRunStepParameterByIdAsync((int)item.Id, new BatchRunStepParameterTransactionRequest()
                            {
                                PersonnelId = _personnelId,
                                ParameterValue = item.ActualValue.ToString(CultureInfo.InvariantCulture),
                                Notes = item.IsWorkerCountParameter ? WorkerCountZeroComment : string.Empty
                            });
                        }
                        catch (Exception ex)
                        {
                            Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                            await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                            ChecklistSaveFailed = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Collects the one-based positions of items whose current value has dropped below a
        /// positive initial value. For example, initial {0: 10, 1: 5} and current values 8 and 5
        /// give the message for item "1". The method returns true when nothing dropped or when the
        /// manager taps OK.
        /// </summary>
        async Task<bool> CompareCurrentWithPreviousValue()
        {
            StringBuilder stepIds = new StringBuilder();
            bool DoNeedToShowChecklist = false;
            for (int i = 0; i < InitialActualValues.Count; i++)
            {
                var item = InitialActualValues.ElementAt(i);
                var key = item.Key;
                var value = item.Value;
                var CurrentExecuteValue = StepCheckList[key].ActualValue;
                if (value > 0)
                {
                    if (CurrentExecuteValue < value)
                    {
                        DoNeedToShowChecklist = true;
                        stepIds.Append((key + 1).ToString() + ",");
                    }
                }
            }
            if (DoNeedToShowChecklist)
            {
                string stepIdStr = stepIds.ToString().TrimEnd(',');
                string message = AppResources.TheItems + " " + stepIdStr + " " + AppResources.SmallerValueThanPreviousValue;
                var respName = await _application.MainPage.DisplayAlert("", message, AppResources.OK, AppResources.Cancel);
                if (respName)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the comment popup when the worker-count value is missing or zero and
        /// WorkerCountCommentAdded is false, and returns whether it did so.
        /// </summary>
        async Task<bool> IsActualWorkerCountCommentNeeded()
        {
            var result = false;
            if (HasWorkerCountParameter)
            {
                var actualCount = StepCheckList.Where(x => x.IsWorkerCountParameter).FirstOrDefault()?.ActualValue;
                if (!WorkerCountCommentAdded && (!actualCount.HasValue || actualCount == 0.0))
                {
                    await PopupNavigation.Instance.PushAsync(new CommentPopup("ActualWorkerCountZero_Manager"), true);
                    result = true;
                }
            }
            return result;
        }

        public void SubscribeEvents()
        {
            MessagingCenter.Subscribe<CommentPopup, string>(this, "IncompleteChecklistCommentAdded", async (sender, args) =>
            {
            });
        }

        /// <summary>
        /// Removes both comment messages, including one that SubscribeEvents does not register, so
        /// the page can call this however the subscriptions were made.
        /// </summary>
        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<CommentPopup, string>(this, "IncompleteChecklistCommentAdded");
            MessagingCenter.Unsubscribe<CommentPopup, string>(this, "ActualWorkerCountZeroManagerCommentAdded");
        }

        async Task UpdateWorkAndStopStepWithComment(string comment)
        {
            if (IsBusy)
                return;
            try
            {
                // Called before IsBusy is set, because UpdateStepWorkStatus returns without saving
                // while the flag is set.
                await UpdateStepWorkStatus();
                IsBusy = true;
                var managerId = (int)_application.Person.Id;
                // Ends the step with the manager's id as the personnel and the comment as notes.
                // On success it clears the pause image, saves the app properties and clears
                // App.BatchRunStep before returning to the root page.
                var resultStepStop = await _application.BatchRunStepClient.EndBatchRunStepAsync((int)_application.BatchRunStep.Id, new BatchRunStepTransactionRequest() { _personnelId = managerId, _notes = comment });
                if (resultStepStop != null && resultStepStop.ResponseCode == BaseModelResponseCode._1)
                {
                    _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel((int)_application.BatchRunStep.Id);
                    _application.PauseReasonHexImage = "";
                    await _application.SavePropertiesAsync();
                    _application.BatchRunStep = null;
                    await _application.MainPage.Navigation.PopToRootAsync();
                }
                else
                {
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, resultStepStop?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion
    }
}
