/*
 * Shows a list of batch run steps for the user to pick from, then opens the next screen based on
 * the step chosen. The constructor keeps the step list it is given and fills Steps with copies
 * that hold only Id and Name. SubmitStepCommand runs SelectStep, which finds the full step again
 * by Id and stores it on the App as BatchRunStep. It then closes any popups and pushes a jig
 * allocation, QA/QC checklist or step page. IsStepEquipmentChangeAllowedAsync reads
 * App.BatchRunStep, so SelectStep must set it before the check runs. GetBatchRunDetail separately
 * loads the batch run name into the App.
 */
using Newtonsoft.Json;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class StepSelectionViewModel : BaseViewModel
    {
        App _application;
        ObservableCollection<BatchRunStepModel> _steps;
        BatchRunStepModel _selectedStep;
        public ObservableCollection<BatchRunStepModel> Steps
        {
            get { return _steps; }
            set { SetProperty(ref _steps, value); }
        }
        public BatchRunStepModel SelectedStep
        {
            get { return _selectedStep; }
            set
            {
                // Null and repeat values are ignored, so once a step is selected the binding
                // cannot clear it.
                if (value != _selectedStep && value != null)
                {
                    SetProperty(ref _selectedStep, value);
                }
            }
        }

        public ICommand SubmitStepCommand { get; private set; }
        /// <summary>
        /// Holds the full step objects passed in; Steps carries only copies, so the full details
        /// are read back from here by Id.
        /// </summary>
        List<BatchRunStepModel> _listConcurrentSteps = new List<BatchRunStepModel>();
        public StepSelectionViewModel(List<BatchRunStepModel> listSteps)
        {
            _application = Application.Current as App;
            _listConcurrentSteps = listSteps;
            SubmitStepCommand = new Command(async () => await SelectStep());

            BindSteps();
        }
        private void BindSteps()
        {
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";

            // Steps with null, empty or whitespace names are left out, so three input steps where
            // one is named "  " give two rows.
            var listSteps = _listConcurrentSteps.Where(y => !string.IsNullOrWhiteSpace(y.Name)).Select(x => new BatchRunStepModel
            {
                Id = x.Id,
                Name = x.Name
            }).ToList();

            Steps = new ObservableCollection<BatchRunStepModel>(listSteps);
        }

        async Task SelectStep()
        {
            // IsBusy goes back to false only when nothing is selected or no step matches; after a
            // navigation it stays true.
            IsBusy = true;
            if (SelectedStep != null)
            {
                var stepDetail = _listConcurrentSteps.Where(x => x.Id == SelectedStep.Id).FirstOrDefault();
                if (stepDetail != null)
                {

                    // The check ignores case, so a step named "Final Inspection" is marked as
                    // QA/QC even when IsQaQcStep was unset or false.
                    if (!string.IsNullOrWhiteSpace(stepDetail.Name) && stepDetail.Name.ToLower().Contains("inspection"))
                    {
                        stepDetail.IsQaQcStep = true;
                    }
                    // This must be set before the equipment check, which reads the step's status
                    // and Id from the App.
                    _application.BatchRunStep = stepDetail;
                    // Popups are closed before a page is pushed so the new page does not open
                    // beneath them.
                    await CloseAllPopup();
                    // A null IsQaQcStep is handled like false and leads to the step page.
                    if (stepDetail.IsQaQcStep != null)
                    {

                        if (stepDetail.IsQaQcStep.Value)
                        {
                            // True leads to jig allocation and false leads to the checklist.
                            var isStepEquipmentChangeAllowed = await IsStepEquipmentChangeAllowedAsync();
                            if (isStepEquipmentChangeAllowed)
                            {

                                await _application.MainPage.Navigation.PushAsync(new Screen_12_1_JigAllocation(JigChangeType.forQaqcStep));
                            }
                            else
                            {
                                await _application.MainPage.Navigation.PushAsync(new Screen_11_QaQcChecklist());
                            }
                        }
                        else
                        {
                            await _application.MainPage.Navigation.PushAsync(new Screen_04_StepPage());
                        }
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PushAsync(new Screen_04_StepPage());
                    }
                    return;
                }
            }
            IsBusy = false;
            return;
        }

        public async Task GetBatchRunDetail(int? batchRunId)
        {
            try
            {
                // When batchRunId is null, .Value throws. The empty catch swallows that along with
                // any client or parse error, and the stored name stays unchanged.
                var result = await _application.BatchRunClient.GetBatchRunByIdAsync(batchRunId.Value);
                if (result != null)
                {
                    // The result's string form is parsed as JSON, and the name is stored only when
                    // the response code is success.
                    var res = JsonConvert.DeserializeObject<BatchRunModel>(result.ToString());
                    if (res != null && res.ResponseCode == ResponseCodeEnum.success)
                    {
                        this._application.BatchRunName = res.name;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private async Task CloseAllPopup()
        {
            // PopAllAsync is called only when at least one popup is open.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync(true);
            }
        }
        private async Task<bool> IsStepEquipmentChangeAllowedAsync()
        {
            try
            {
                // Only statuses _1, _2 and _4 are sent to the server; any other status returns
                // false, which leads to the checklist.
                if (_application.BatchRunStep.Status == BatchRunStepModelStatus._1 || _application.BatchRunStep.Status == BatchRunStepModelStatus._2 || _application.BatchRunStep.Status == BatchRunStepModelStatus._4)
                {
                    // When the step Id or person Id is null, .Value throws here and the catch
                    // returns false.
                    var response = await _application.BatchRunStepClient.IsStepEquipmentChangeAllowedAsync(_application.BatchRunStep.Id.Value, new ChangeJigAllocationRequest
                    {
                        UserId = _application.Person.Id.Value,
                    });
                    if (response != null && response.ResponseCode == GenericResponseObjectOfJigAllocationResponseResponseCode._1 && response.ResponseData != null)
                    {
                        if (response.ResponseData.IsStepEquipmentChangeAllowed.Value)
                        {
                            // With no current name, allocation goes ahead without asking the user.
                            if (String.IsNullOrWhiteSpace(response.ResponseData.CurrentFaName))
                            {
                                return true;
                            }
                            else
                            {
                                // Answering Yes keeps the current jig and returns false
                                // (checklist), while No returns true (jig allocation).
                                string message = AppResources.Is + " " + response.ResponseData.CurrentFaName + " " + AppResources.TheCorrectJig;
                                bool isAccept = await _application.MainPage.DisplayAlert("", message, AppResources.Yes, AppResources.No);
                                if (isAccept)
                                {
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                        }
                        return false;
                    }
                    return false;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                // Any exception, including one from the alert, makes the result false.
                return false;
            }
        }
    }
}
