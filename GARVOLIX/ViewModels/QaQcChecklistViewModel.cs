/*
 * Drives the QA/QC checklist screen for the batch-run step held on the App. GetQaQcChecklistData
 * fetches the step's parameters, and BindChecklist turns them into QaQcChecklistModel rows, each
 * with a computed IsDone flag. Saving either posts a matching value or sends a mismatch to a
 * rejection signature pad. Refreshing either opens a step-submit signature pad when all rows are
 * done, or asks the server to re-evaluate the step and navigates by the status it returns. Results
 * from SignaturePadViewModel come back through messages registered in SubscribeEvents, and IsBusy
 * is shared across these flows to drop overlapping calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class QaQcChecklistViewModel : BaseViewModel
    {
        #region "Fields"
        App _application;
        INavigation _navigation;
        /// <summary>
        /// Decides what happens after a successful status refresh: popping this page is enough when
        /// true, while false also pushes a new Screen_04_StepPage.
        /// </summary>
        bool _fromStepPage;
        /// <summary>
        /// Becomes true after a successful save or a signature-pad update message; while it is
        /// still false, the refresh command first asks the user to confirm.
        /// </summary>
        public bool _isAnyItemUpdated;
        string _stepName;
        ObservableCollection<QaQcChecklistModel> _stepCheckList;
        double _listViewHeight;
        Aspect _imgAspect = Aspect.AspectFill;
        #endregion

        #region "Properties"

        public ICommand SaveParamterCommand { get; private set; }
        public ICommand BackCommand { get; private set; }
        public ICommand RefreshStepStatus { get; private set; }
        public ICommand ViewSignaturesCommand { get; private set; }

        public string StepName
        {
            get { return _stepName; }
            set { SetProperty(ref _stepName, value); }
        }

        public ObservableCollection<QaQcChecklistModel> StepCheckList
        {
            get { return _stepCheckList; }
            set { SetProperty(ref _stepCheckList, value); }
        }

        public double ListViewHeight
        {
            get { return _listViewHeight; }
            set { SetProperty(ref _listViewHeight, value); }
        }

        public Aspect ImgAspect
        {
            get { return _imgAspect; }
            set { SetProperty(ref _imgAspect, value); }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Builds the four commands and reads batch-run context from the current App. When
        /// App.BatchRunStep is null it replaces the main page with a HomeView navigation root,
        /// because the loading, saving and refresh paths all dereference BatchRunStep or its Id.
        /// </summary>
        public QaQcChecklistViewModel(INavigation navigation, bool fromStepPage)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            _fromStepPage = fromStepPage;

            // A null, empty or whitespace run name is stored as an empty string.
            BatchRunName = (!string.IsNullOrWhiteSpace(_application.BatchRunName)) ? _application.BatchRunName : "";
            // Null-conditional access leaves CurrentStepName null when there is no current step;
            // that case is then handled at the end of the constructor.
            CurrentStepName = _application?.BatchRunStep?.Name;

            BackCommand = new Command(() =>
            {
                Handle_BackBtnCommand();
            });

            RefreshStepStatus = new Command(async () =>
            {
                await Handle_RefreshStepStatusCommand();
            });

            // The command parameter is the checklist row the user acted on.
            SaveParamterCommand = new Command<QaQcChecklistModel>(async (QaQcChecklistModel item) =>
            {
                await Handle_SaveParamterCommand(item);
            });

            ViewSignaturesCommand = new Command<QaQcChecklistModel>(async (QaQcChecklistModel item) =>
            {
                await Handle_ViewSignaturesCommand(item);
            });

            if (_application.BatchRunStep == null)
            {
                _application.MainPage = new NavigationPage(new HomeView());
                return;
            }
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Loads the checklist for App.BatchRunStep and rebuilds StepCheckList on the main thread.
        /// It returns at once while IsBusy is set, so a reload requested inside another busy
        /// section is dropped. Only a response with code _1 and checklist type _2 is bound; any
        /// other response shows its message in an error alert, and the message is null when the
        /// response itself is null.
        /// </summary>
        public async Task GetQaQcChecklistData()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                var pList = await _application.BatchRunStepClient.GetBatchRunStepChecklist2Async(_application.BatchRunStep.Id.Value);

                if (pList != null && (pList.ResponseCode == BatchRunStepParameterListModelResponseCode._1 && pList.ChecklistType == BatchRunStepParameterListModelChecklistType._2))
                {
                    // StepName and the new collection are assigned in a main-thread callback, so
                    // the bound view is updated from the UI thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StepName = _application.BatchRunStep.Name;
                        BindChecklist(new ObservableCollection<BatchRunStepParameterModel>(pList.BatchRunStepParameterList));
                    });
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, pList?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared here as well, so the busy state ends before the awaited alert rather
                // than after the user dismisses it.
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
        /// Replaces StepCheckList with a new collection and copies each server parameter into a
        /// QaQcChecklistModel. Rows with a null or zero Id, and rows of parameter type _6, are
        /// skipped. Example: parameters with Ids 4, 0 and 7, where 7 has type _6, yield a single
        /// row with Id 4.
        /// </summary>
        private void BindChecklist(ObservableCollection<BatchRunStepParameterModel> listparameters)
        {
            StepCheckList = new ObservableCollection<QaQcChecklistModel>();
            for (int i = 0; i < listparameters.Count; i++)
            {
                var param = listparameters[i];
                if (param.Id != null && param.Id != 0 && param.ParameterType != BatchRunStepParameterModelParameterType._6)
                {
                    // ParameterType is cast between the two enums by underlying value and stays
                    // null when null. A missing OptionList becomes an empty collection, so the row
                    // never carries a null option list.
                    QaQcChecklistModel qaQcItem = new QaQcChecklistModel
                    {
                        Id = param.Id,
                        Name = param.Name,
                        ExpectedValue = param.ExpectedValue,
                        ActualValue = param.ActualValue,
                        Notes = param.TemplateNotes,
                        ParameterType = (param.ParameterType == null) ? (ChecklistParameterType?)null : (ChecklistParameterType)param.ParameterType,
                        OptionList = (param.OptionList != null) ? new ObservableCollection<string>(param.OptionList) : new ObservableCollection<string>(),
                        BatchRunStepId = param.BatchRunStepId,
                        BatchTemplateStepParameterId = param.BatchTemplateStepParameterId,
                        BatchTemplateId = param.BatchTemplateId,
                        ToleranceInfo = param.ToleranceInfo,
                        ContentManagerId = param.ContentManagerId,
                        XmlParameters = param.XmlParameters,
                        ApprovalInfo = param.ApprovalInfo,
                        DataTable = param.DataTable
                    };

                    // Numeric rows with no entered value start at "0". As a result, an IntValue
                    // row expecting "0" is marked done on load, while one expecting "5" is not.
                    if (qaQcItem.ParameterType == ChecklistParameterType.IntValue 
                        || qaQcItem.ParameterType == ChecklistParameterType.Number)
                    {
                         if (string.IsNullOrWhiteSpace(qaQcItem.ActualValue))
                         {
                             qaQcItem.ActualValue = "0";
                         }
                    }

                    // Copies the stored value into SelectedOption for OptionsSelection rows; other
                    // types leave SelectedOption unset.
                    if (qaQcItem.ParameterType == ChecklistParameterType.OptionsSelection)
                    {
                        qaQcItem.SelectedOption = qaQcItem.ActualValue;
                    }

                    // Uses the same comparison as saving, so a row that already matches counts
                    // toward the all-done check in the refresh command.
                    qaQcItem.IsDone = IsExpectedAndActualValueEqual(qaQcItem);
                    StepCheckList.Add(qaQcItem);

                }
            }
        }

        /// <summary>
        /// Ignores a null row or a blank ActualValue. A blank ExpectedValue is also ignored unless
        /// the row is a Tolerance row, which is judged by its bounds instead. A matching value is
        /// saved directly. A mismatch asks the user, and OK opens the signature pad in
        /// QaQcItemReject mode with this row; nothing is saved here in that case, and Cancel does
        /// nothing.
        /// </summary>
        private async Task Handle_SaveParamterCommand(QaQcChecklistModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (!string.IsNullOrWhiteSpace(selectedItem.ActualValue))
                {
                    if (string.IsNullOrWhiteSpace(selectedItem.ExpectedValue) &&
                        selectedItem.ParameterType != ChecklistParameterType.Tolerance)
                        return;

                    if (IsExpectedAndActualValueEqual(selectedItem))
                    {
                        await SaveParameterAsync(selectedItem);
                    }
                    else
                    {
                        var isResult = await _application.MainPage.DisplayAlert("",AppResources.ActualAndExpectedValueDoesNotMatch, AppResources.OK, AppResources.Cancel);
                        if (isResult)
                        {
                            _application.NavigatingTo = "SignaturePadView";
                            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.QaQcItemReject, selectedItem), true);
                        }
                    }
                }
            }
        }

        private async Task Handle_ViewSignaturesCommand(QaQcChecklistModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Passes the "Signatures" mode string, which QaQcParameterImagesViewModel compares
                // to choose a signature content category.
                await _application.MainPage.Navigation.PushAsync(new Screen_11_1_QaQcParameterImages(selectedItem, "Signatures"));
            }
        }

        private void Handle_BackBtnCommand()
        {
            // The pop is not awaited, so the command returns before navigation finishes.
            _application.MainPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Asks for confirmation when nothing was updated in this session, and Cancel stops there.
        /// If every row is done, it then opens the signature pad in QaQcStepSubmit mode; otherwise
        /// it calls RefreshQaQcStep. All returns true on an empty collection, so an empty checklist
        /// also goes to the submit pad.
        /// </summary>
        private async Task Handle_RefreshStepStatusCommand()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                if (!_isAnyItemUpdated)
                {
                    var resp = await _application.MainPage.DisplayAlert("", AppResources.NoQaQcParameterUpdated, AppResources.OK, AppResources.Cancel);
                    if (!resp) return;
                }

                var checkIfStepParamWorkDone = StepCheckList.All(x => x.IsDone);

                if (checkIfStepParamWorkDone)
                {
                    _application.NavigatingTo = "SignaturePadView";
                    await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.QaQcStepSubmit, null), true);
                }
                else
                {
                    // RefreshQaQcStep does not test IsBusy, so it still runs while this method
                    // holds the flag, and its own finally clears IsBusy first.
                    await RefreshQaQcStep();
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
        /// Asks the server to re-evaluate the step for the current person and stores the returned
        /// step on the App. Status _5 shows a completed-step alert and returns to the navigation
        /// root. Any other status pops this page, and if the page was not opened from the step
        /// page, it also pushes a new Screen_04_StepPage. The QaQcRefreshStep message also leads
        /// here.
        /// </summary>
        private async Task RefreshQaQcStep()
        {
            try
            {
                IsBusy = true;

                //validate QaQc Step.
                var result = await _application.BatchRunStepClient.RefreshBatchRunStepStatusAsync(_application.BatchRunStep.Id.Value, _application.Person.Id.Value);

                if (result != null && result.ResponseCode == BatchRunStepModelResponseCode._1)
                {
                    if (result != null)
                    {
                        // The lower-cased match is case-insensitive: "Final Inspection" sets
                        // IsQaQcStep, while "Inspect" does not.
                        if (!string.IsNullOrWhiteSpace(result.Name) && result.Name.ToLower().Contains("inspection"))
                        {
                            result.IsQaQcStep = true;
                        }
                        // Replacing App.BatchRunStep means later loads and refreshes use the
                        // refreshed step object and its Id.
                        _application.BatchRunStep = result;
                        if (result.Status == BatchRunStepModelStatus._5)
                        {
                            await _application.MainPage.DisplayAlert("", AppResources.TheStepIsCompleted, AppResources.OK);
                            await _application.MainPage.Navigation.PopToRootAsync();
                            return;
                        }

                        await _application.MainPage.Navigation.PopAsync();
                        if (!_fromStepPage)
                        {
                            await _application.MainPage.Navigation.PushAsync(new Screen_04_StepPage(), true);
                            return;
                        }
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PopAsync();
                        return;
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                    return;
                }

            }
            catch (Exception ex)
            {
                IsBusy = false;
                Helpers.Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                return;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Sends the row's ActualValue and Notes, together with the current person's Id, to the
        /// parameter edit endpoint keyed by the row Id. On response code _1 it marks the session as
        /// updated, confirms to the user, and then reloads the whole checklist so IsDone is
        /// recomputed from server data.
        /// </summary>
        private async Task SaveParameterAsync(QaQcChecklistModel selectedItem)
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var saveModel = new BatchRunStepParameterTransactionRequest
                {
                    PersonnelId = _application.Person.Id,
                    ParameterValue = selectedItem.ActualValue.ToString(),
                    Notes = selectedItem.Notes
                };

                var result = await _application.BatchRunStepParameterClient.EditBatchRunStepParameterByIdAsync(selectedItem.Id.Value, saveModel);
               
                if (result != null && result.ResponseCode == BaseModelResponseCode._1)
                {
                    _isAnyItemUpdated = true;
                    await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                    // The reload is queued rather than awaited, so it runs as a separate
                    // main-thread callback. Awaited directly inside this busy section, the IsBusy
                    // guard would make GetQaQcChecklistData return at once.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetQaQcChecklistData();
                    });
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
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
        /// Decides whether a row counts as done by comparing trimmed values by type. Text and
        /// OptionsSelection compare ignoring case, IntValue and Number parse both sides and compare
        /// numerically, and Tolerance checks the entry against inclusive bounds. Any other type
        /// counts as matched. A blank ActualValue fails unless the row is MultipleItems.
        /// </summary>
        private bool IsExpectedAndActualValueEqual(QaQcChecklistModel selectedItem)
        {
            if (string.IsNullOrWhiteSpace(selectedItem.ActualValue) && (selectedItem.ParameterType != ChecklistParameterType.MultipleItems))
            {
                return false;
            }

            // Writes an empty string back onto the model itself, so after this check the row's
            // ExpectedValue is no longer null.
            if (string.IsNullOrWhiteSpace(selectedItem.ExpectedValue))
            {
                selectedItem.ExpectedValue = string.Empty;
            }
            var expectedVal = selectedItem.ExpectedValue.Trim();
            var actualVal = (selectedItem.ActualValue ?? string.Empty).Trim();

            if (selectedItem.ParameterType == ChecklistParameterType.Text)
            {
                return String.Equals(expectedVal, actualVal, StringComparison.OrdinalIgnoreCase);
            }

            if(selectedItem.ParameterType == ChecklistParameterType.IntValue)
            {
                // Example: expected " 12 " and actual "12" are trimmed and both parse to 12,
                // giving true; "12.0" does not parse as an int, giving false.
                if(int.TryParse(expectedVal, out var expInt) && int.TryParse(actualVal, out var actualInt) && expInt == actualInt)
                {
                    return true;
                }
                return false;
            }

            if (selectedItem.ParameterType == ChecklistParameterType.Number)
            {
                // If either side fails to parse, the result is false. With '.' as the culture's
                // decimal separator, expected "2.50" and actual "2.5" both parse to 2.5 and match.
                if (!double.TryParse(expectedVal, out var expDouble) || !double.TryParse(actualVal, out var actualDouble))
                    return false;

                return (expDouble.Equals(actualDouble));
            }

            if (selectedItem.ParameterType == ChecklistParameterType.OptionsSelection)
            {
                return String.Equals(expectedVal, actualVal, StringComparison.OrdinalIgnoreCase);
            }

            if (selectedItem.ParameterType == ChecklistParameterType.Tolerance)
            {
                var upperbound = selectedItem.ToleranceInfo.UpperBoundValue;
                var lowerbound = selectedItem.ToleranceInfo.LowerBoundValue;
               
                // Example: with bounds 9.5 and 10.5, an entry of "10" falls within [9.5, 10.5] and
                // gives true, while "11" gives false. A null bound on either side gives false.
                var enteredValue = Convert.ToDouble(actualVal);
                if (upperbound != null && lowerbound != null)
                {
                    if (enteredValue >= lowerbound && enteredValue <= upperbound)
                    {
                        return true;
                    }
                }
                return false;
            }

            // Types with no branch above, such as MultipleItems, are treated as matched once they
            // reach this point.
            return true;
        }
        #endregion

        #region "Events Subscription"
        /// <summary>
        /// Registers this instance for four SignaturePadViewModel messages: QaQcRefreshStep reruns
        /// the status refresh, QaQcParameterUpdated updates one row by id, QaQcStepAutoDone returns
        /// to the navigation root, and QaQcVerificationParamUpdated reloads the checklist.
        /// MessagingCenter keys each subscription by message name and type arguments, so
        /// UnSubscribeEvents repeats the same type arguments.
        /// </summary>
        public void SubscribeEvents()
        {
            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "QaQcRefreshStep", async (sender, args) =>
            {
                await RefreshQaQcStep();
            });

            MessagingCenter.Subscribe<SignaturePadViewModel, int>(this, "QaQcParameterUpdated", (sender, args) =>
            {
                // Only the id is passed, so isWorkDone takes its default of false and the matching
                // row is marked not done.
                OnParameterUpdated(args);
            });
            MessagingCenter.Subscribe<SignaturePadViewModel>(this, "QaQcStepAutoDone", async (sender) =>
            {
                await _application.MainPage.Navigation.PopToRootAsync();
            });
            
            MessagingCenter.Subscribe<SignaturePadViewModel, System.Collections.Generic.Dictionary<string, object>>(this, "QaQcVerificationParamUpdated", (sender, args) =>
            {
                OnVerificationParameterUpdated(args);
            });
        }

        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "QaQcRefreshStep");
            MessagingCenter.Unsubscribe<SignaturePadViewModel, int>(this, "QaQcParameterUpdated");
            MessagingCenter.Unsubscribe<SignaturePadViewModel>(this, "QaQcStepAutoDone");
            MessagingCenter.Unsubscribe<SignaturePadViewModel, System.Collections.Generic.Dictionary<string, object>>(this, "QaQcVerificationParamUpdated");
        }

        /// <summary>
        /// Sets IsDone on the row whose Id equals parameterId and records that an item was updated.
        /// Ids of zero or below, and ids not found in StepCheckList, change nothing. Exceptions are
        /// caught without action, and IsBusy ends false whatever it was before.
        /// </summary>
        private void OnParameterUpdated(int parameterId, bool isWorkDone = false)
        {
            try
            {
                IsBusy = true;

                if (parameterId > 0)
                {
                    var parameterDetails = StepCheckList.Where(x => x.Id == parameterId).FirstOrDefault();
                    if (parameterDetails != null)
                    {
                        var index = StepCheckList.IndexOf(parameterDetails);
                        if (index != -1)
                        {
                            StepCheckList[index].IsDone = isWorkDone; 
                            _isAnyItemUpdated = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = false;
            }
           

        }

        /// <summary>
        /// A null payload is ignored. Any non-null dictionary, whatever it contains, marks the
        /// session as updated and reloads the checklist on the main thread.
        /// </summary>
        private void OnVerificationParameterUpdated(System.Collections.Generic.Dictionary<string, object> paramDetails)
        {
            if(paramDetails != null)
            {
                _isAnyItemUpdated = true;

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await GetQaQcChecklistData();
                });
            }
        }
        #endregion
    }
}
