/*
 * Drives a screen where a batch manager views and acts on the personnel assigned to the batch run
 * step held on the App instance. GetStepPersonnels first refreshes the step's status through
 * GetBatchRunStepDetail, which may navigate away, then loads the step's labor records and maps
 * them into StepPersonnelList. StartStep, PauseStep and StopStep send per-worker transactions
 * through BatchRunStepClient: pause and stop reload the list on success, while start opens either
 * jig allocation or the inventory view. The public operations share IsBusy as a reentrancy guard,
 * so a nested reload must clear it first.
 */
using GARVOLIX.Services;
using GARVOLIX.Views;
using GARVOLIX.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Resources;
using Xamarin.Forms;
using GARVOLIX.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Plugin.Media;
using GARVOLIX.Models.Enums;
using DevExpress.XamarinForms.Charts;


namespace GARVOLIX.ViewModels
{
    public class ManagePersonnelViewModel : BaseViewModel
    {
        #region "Declarations"
        /// <summary>
        /// Shared App instance; the current step, logged-in person, service client and main page
        /// are all read from it rather than passed in.
        /// </summary>
        private App _application;
        INavigation _navigation;
        private ObservableCollection<BatchRunStepLaborDetailModel> _stepPersonnelList;
        #endregion

        #region "Command"


        public ICommand AddPersonnelCommand { get; private set; }
        #endregion
        #region "Constructor"
        public ManagePersonnelViewModel(INavigation navigation)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            // Falls back to an empty string so the bound name is never null when the App holds no
            // batch run name.
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            // Null when the App has no current step, since the null-conditional chain stops there.
            CurrentStepName = _application?.BatchRunStep?.Name;


           
            // Each execution pushes a new page only when no other operation is running; see
            // OnAddPersonnel.
            AddPersonnelCommand = new Command(async () => await OnAddPersonnel());
        }
        #endregion

        #region "Properties"

        public ObservableCollection<BatchRunStepLaborDetailModel> StepPersonnelList { 
            get { return _stepPersonnelList; } 
            set { SetProperty(ref _stepPersonnelList, value); }
        }
        #endregion

        /// <summary>
        /// Reloads the step's personnel and is also called by PauseStep and StopStep after a
        /// successful transaction, which is why those callers reset IsBusy before calling it.
        /// </summary>
        public async Task GetStepPersonnels()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // Throws InvalidOperationException if the App has no current step; the catch below
                // then mails the exception and shows its message.
                int stepId = (_application.BatchRunStep?.Id).Value;
                // Runs before the labor fetch so the App's step status is current; if this call
                // pops the page, the labor fetch below still runs.
                await GetBatchRunStepDetail(stepId);

                var result = await _application.BatchRunStepClient.GetBatchRunStepLaborsAsync(stepId);

                if (result != null && result.ResponseCode == GenericResponseListOfBatchRunStepLaborModelResponseCode._1)
                    BindStepPersonnels(result.ResponseData);
                else
                {
                    // On failure the list is replaced with an empty one so the view shows no stale
                    // personnel before the alert.
                    StepPersonnelList = new ObservableCollection<BatchRunStepLaborDetailModel>();
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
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
        /// Rebuilds StepPersonnelList as a new collection and then adds each mapped item, so the
        /// view receives one property change followed by per-item add notifications.
        /// </summary>
        private void BindStepPersonnels(ICollection<BatchRunStepLaborModel> listStepLabor)
        {
            StepPersonnelList = new ObservableCollection<BatchRunStepLaborDetailModel>();
            foreach (var itmStepOp in listStepLabor)
            {
                // A null Status maps to the enum member with value 0 and a null PlannedType maps
                // to 0; for example, a record with Status null and PlannedType 2 yields status
                // value 0 and PlannedType 2.
                BatchRunStepLaborDetailModel detailItemStep = new BatchRunStepLaborDetailModel()
                {
                    BatchRunStepId = itmStepOp.BatchRunStepId,
                    BatchRunStepLaborId = itmStepOp.Id,
                    BatchRunStepLaborStatus = (Models.Enums.BatchRunStepLaborStatusType)((int)(itmStepOp.Status == null ? 0 : itmStepOp.Status)),
                    PersonnelId = itmStepOp.PersonnelId,
                    PersonnelName = itmStepOp.PersonnelName,
                    PlannedType = (itmStepOp.PlannedType ?? 0),
                };


                StepPersonnelList.Add(detailItemStep);
            }
        }

        /// <summary>
        /// Writes the fetched status into the App's shared step object, which
        /// IsStepEquipmentChangeAllowedAsync later reads to decide whether to query for an
        /// equipment change.
        /// </summary>
        public async Task GetBatchRunStepDetail(int? batchRunStepId)
        {
            try
            {
                var result = await _application.BatchRunStepClient.GetBatchRunStepByIdWithContentAsUrlAsync(batchRunStepId.Value);
                if (result != null && result.ResponseCode == BatchRunStepModelResponseCode._1)
                {
                        _application.BatchRunStep.Status = result.Status;
                        // A status of _5 is handled as a completed step: the user is told so and
                        // sent back to the root page.
                        if (result.Status == BatchRunStepModelStatus._5)
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.TheStepIsCompleted, AppResources.OK);
                            await _application.MainPage.Navigation.PopToRootAsync();
                        }
                        else
                            return;
               }
                else
               {
                // A null or unsuccessful response shows the server message, or an empty one when
                // the response is null, and leaves the current page.
                await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                await _application.MainPage.Navigation.PopAsync();
               }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
     

        /// <summary>
        /// Either redirects to jig allocation when an equipment change is needed, or asks the
        /// server to start the step for this worker with the manager's id recorded.
        /// </summary>
        public async Task StartStep(int workerId)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                // When the check returns true the worker is sent to jig allocation for the current
                // step and the start request is not sent from here.
                if(await IsStepEquipmentChangeAllowedAsync())
                {
                    await _application.MainPage.Navigation.PushAsync(new Screen_12_1_JigAllocation(Models.Enums.JigChangeType.forCurrentStepByManager, workerId));
                    
                    return;
                }

                var batchManagerId = _application.Person.Id.Value;
                var resultStart = await _application.BatchRunStepClient.StartBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest
                {
                    _personnelId = workerId,
                    _managerUserId = batchManagerId
                });

                if (resultStart != null)
                {
                    if (resultStart.ResponseCode == BaseModelResponseCode._1) {

                        // A successful start moves on to the inventory view with no update reason
                        // set.
                        await _application.MainPage.Navigation.PushAsync(new Screen_13_InventoryView(Models.Enums.InventoryUpdateReason.notSet));
                        return;

                    }
                   
                }

                await _application.MainPage.DisplayAlert(AppResources.Error, resultStart.ResponseMessage, AppResources.OK);
                return;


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
        /// Sends a pause for one worker with the selected reason; unlike start and stop, no manager
        /// id is included in the request.
        /// </summary>
        public async Task PauseStep(int personnelId, int reasonId)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                   var batchManagerId = _application.Person.Id.Value;
                var resultPause = await _application.BatchRunStepClient.PauseBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest
                {
                    _personnelId = personnelId,
                    _transactionReasonId = reasonId
                });

                if (resultPause != null && resultPause.ResponseCode == BaseModelResponseCode._1)
                {
                    // Cleared first because GetStepPersonnels returns immediately while IsBusy is
                    // set.
                    IsBusy = false;
                    await GetStepPersonnels();
                }
                else
                    await _application.MainPage.DisplayAlert(AppResources.Error, resultPause?.ResponseMessage, AppResources.OK);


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
        /// Ends the step for one worker with the manager's id; on success it notifies next-step
        /// personnel and reloads the list.
        /// </summary>
        public async Task StopStep(int personnelId)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                var batchManagerId = _application.Person.Id.Value;
                var resultPause = await _application.BatchRunStepClient.EndBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest
                {
                    _personnelId = personnelId,
                    _managerUserId = batchManagerId
                });

                if (resultPause != null && resultPause.ResponseCode == BaseModelResponseCode._1)
                {
                    // Notification is raised before the reload so it depends only on the step id,
                    // not on the refreshed list.
                    _application.triggerNotification.TradeCompletionNotificationforNextStepPersonnel(_application.BatchRunStep.Id.Value);
                    IsBusy = false;
                    // IsBusy was cleared on the line above because GetStepPersonnels would
                    // otherwise return without reloading.
                    await GetStepPersonnels();
                    IsBusy = true;



                }
                else {
                    IsBusy = false;

                        await _application.MainPage.DisplayAlert(AppResources.Error, resultPause?.ResponseMessage, AppResources.OK);
                  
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
      
        public void SubscribeEvents()
        {
        }


        async void Handle_PauseReasonSelection(string message)
        {
            await GetStepPersonnels();
        }
       

        public void UnSubscribeEvents()
        {

        }

        /// <summary>
        /// Returns true only when the step status is _1, _2 or _4, the server reports an equipment
        /// change is allowed, and the user answers No to confirming the current jig; every other
        /// path, including any exception, returns false so StartStep goes ahead with the start
        /// request.
        /// </summary>
        private async Task<bool> IsStepEquipmentChangeAllowedAsync()
        {
            try
            {
                var stepStatus = _application.BatchRunStep.Status;
                if (stepStatus == BatchRunStepModelStatus._1 || stepStatus == BatchRunStepModelStatus._2 || stepStatus == BatchRunStepModelStatus._4)
                {
                    var result = await _application.BatchRunStepClient.IsStepEquipmentChangeAllowedAsync(_application.BatchRunStep.Id.Value,
                    new ChangeJigAllocationRequest
                    {
                         UserId=_application.Person.Id.Value
                    });

                    if (result != null && result.ResponseCode == GenericResponseObjectOfJigAllocationResponseResponseCode._1 && result.ResponseData != null)
                    {
                        if (result.ResponseData.IsStepEquipmentChangeAllowed.Value)
                        {
                            // Asks whether the server-reported current jig name is the correct
                            // one; Yes keeps that jig and returns false.
                            var confirmMessage = $"{AppResources.Is} {result.ResponseData.CurrentFaName} {AppResources.TheCorrectJig}";
                            var confirmResult = await _application.MainPage.DisplayAlert("", confirmMessage, AppResources.Yes, AppResources.No);
                            if (confirmResult)
                                return false;

                            return true;
                        }
                        else
                            return false;
                    }
                   
                    return false;
                }

                return false;

            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// Ignored while another operation holds IsBusy, so the qualifications page cannot be
        /// pushed during a pending call.
        /// </summary>
        private async Task OnAddPersonnel()
        {
            if (!IsBusy)
            {
               await _application.MainPage.Navigation.PushAsync(new QualificationsView());
            }
        }
    }
}
