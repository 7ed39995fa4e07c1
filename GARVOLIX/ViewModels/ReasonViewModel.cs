/*
 * Shows the pause reasons fetched from the server and pauses the current batch run step with the
 * reason the user picks. In normal mode the user confirms and the reason's image is stored on the
 * App object. Navigation then returns either to a fresh parameters page or to the previous page.
 * In last-worker mode the step is paused for the last user without confirmation, and the app
 * returns to the root page with the current step cleared. Fetching and selecting share IsBusy, so
 * a tap while the list is loading is ignored.
 */
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Helpers;

namespace GARVOLIX.ViewModels
{
    public class ReasonViewModel : BaseViewModel
    {
        private App _application;
        private INavigation _navigation;
        /// <summary>
        /// Set once from the constructor; decides which pause path a selection takes.
        /// </summary>
        private bool IsLastWorkerPending;
        private ObservableCollection<TransactionReasonModel> _reasonsList;
        public ICommand ReasonSelectedCommand { private set; get; }
        public ReasonViewModel(INavigation navigation, bool isLastWorker = false)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            IsLastWorkerPending = isLastWorker;
            ReasonSelectedCommand = new Command<TransactionReasonModel>(async (TransactionReasonModel selectedReason) => await Handle_ReasonSelected(selectedReason));

            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;
            // The async lambda is not awaited, so construction does not wait for the server fetch.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetPauseReasons();
            });
            
        }

        /// <summary>
        /// Clears any stored pause-reason image and saves the App properties before calling the
        /// server. Response code _1 fills ReasonsList from the response. Anything else, including a
        /// null response, leaves an empty list and shows the response message.
        /// </summary>
        public async Task GetPauseReasons()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;
                _application.PauseReasonHexImage = "";
                await _application.SavePropertiesAsync();

                TransactionReasonListModel response = await _application.TransactionReasonClient.GetPauseReasonAsync();
                if(response != null && response.ResponseCode == TransactionReasonListModelResponseCode._1)
                {
                    ReasonsList = new ObservableCollection<TransactionReasonModel>(response.TransactionReasonList);
                }
                else
                {
                    ReasonsList = new ObservableCollection<TransactionReasonModel>();
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                    return;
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
        /// Null selections are dropped. In last-worker mode the pause call is made at once;
        /// otherwise it runs only after confirmation. IsBusy stays set while the confirmation alert
        /// is open, so further taps are ignored.
        /// </summary>
        private async Task Handle_ReasonSelected(TransactionReasonModel selectedReason)
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;
                if (selectedReason == null)
                {
                    return;
                }
                if (IsLastWorkerPending)
                {
                    await PauseStepForLastWorker(selectedReason);
                    return;
                }
                bool status = await _application.MainPage.DisplayAlert("", AppResources.AreYouSureYouWantToPauseTheStep, AppResources.OK, AppResources.Cancel);
                if (status)
                {
                    int personnelId = (int)_application.Person.Id;
                    BaseModel response = await _application.BatchRunStepClient.PauseBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest
                    {
                        _personnelId = personnelId,
                        _transactionReasonId = selectedReason.Id
                    });
                    if (response != null && response.ResponseCode == BaseModelResponseCode._1)
                    {
                        // After a successful pause, the reason's image replaces the empty value
                        // set when the list was loaded, and is persisted.
                        _application.PauseReasonHexImage = selectedReason.ReasonImageHexString;
                        await _application.SavePropertiesAsync();

                        // Only an explicit false takes this branch; a null or true IsQaQcStep
                        // falls through to a plain pop.
                        if(_application.BatchRunStep.IsQaQcStep != null && _application.BatchRunStep.IsQaQcStep == false)
                        {
                            // The top of the stack is the page being left. Inserting a new
                            // parameters page just below it and then popping leaves that new page
                            // showing.
                            Page Prevpage = _application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count-1];
                            _application.MainPage.Navigation.InsertPageBefore(new StepParametersPage(false, true), Prevpage);
                            await _application.MainPage.Navigation.PopAsync();
                            return;
                        }
                            
                        await _application.MainPage.Navigation.PopAsync();
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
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
        /// Sends the same pause request with the last-user flag set. On success it clears the
        /// stored reason image, persists it, sets BatchRunStep to null and pops to the root page.
        /// Exceptions thrown here are caught by the caller's handler.
        /// </summary>
        private async Task PauseStepForLastWorker(TransactionReasonModel selectedReason)
        {
            int personnelId = (int)_application.Person.Id;
            BaseModel response = await _application.BatchRunStepClient.PauseBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest
            {
                _personnelId = personnelId,
                _transactionReasonId = selectedReason.Id,
                _pauseStepForLastUser = true
            });
            if (response != null && response.ResponseCode == BaseModelResponseCode._1)
            {
                _application.PauseReasonHexImage = "";
                await _application.SavePropertiesAsync();
                _application.BatchRunStep = null;
                await _application.MainPage.Navigation.PopToRootAsync();
            }
            else
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
            }
        }

        public ObservableCollection<TransactionReasonModel> ReasonsList
        {
            set { SetProperty(ref _reasonsList, value); }
            get
            {
                return _reasonsList;
            }
        }
    }
}
