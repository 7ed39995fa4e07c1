/*
 * Loads the pause reasons and pauses the App's current batch-run step with the reason the user
 * picks. The constructor stores the ids and the reasonFor context, then queues GetPauseReasons on
 * the main thread to fill ReasonsList. ReasonSelectedCommand runs Handle_ReasonSelected, which
 * either asks for confirmation and pauses, or, when the last-worker flag is set, calls
 * PauseStepForLastWorker with no prompt. Both paths pop this page on success and share IsBusy as a
 * re-entry guard.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class Manager_ReasonViewModel : BaseViewModel
    {
        private App _application;
        private INavigation _navigation;
        /// <summary>
        /// Together with _managerId and _reasonFor, this decides which ids are sent in the pause
        /// request.
        /// </summary>
        private int _personnelId;
        private int _managerId;
        private string _reasonFor;
        private bool IsLastWorkerPending;
        private ObservableCollection<TransactionReasonModel> _reasonsList;

        public ICommand ReasonSelectedCommand { get; private set; }

        public Manager_ReasonViewModel(INavigation navigation, int personnelId, int managerId, string reasonFor, bool isLastWorkerPending = false)
        {
            _application = Application.Current as App;

            _navigation = navigation;
            _personnelId = personnelId;
            _managerId = managerId;
            _reasonFor = reasonFor;
            IsLastWorkerPending = isLastWorkerPending;

            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;
            ReasonSelectedCommand = new Command<TransactionReasonModel>(async (selectedReason) => await Handle_ReasonSelected(selectedReason));

            // Queued rather than awaited, because a constructor cannot await; the list stays null
            // until the fetch completes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetPauseReasons();
            });
        }

        /// <summary>
        /// Returns early while busy. On a failed response it sets an empty list before the alert,
        /// so the page binds to no reasons instead of stale ones.
        /// </summary>
        public async Task GetPauseReasons()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                TransactionReasonListModel pausereasonresponse = await _application.TransactionReasonClient.GetPauseReasonAsync();

                if (pausereasonresponse != null && pausereasonresponse.ResponseCode == TransactionReasonListModelResponseCode._1)
                {
                    ReasonsList = new ObservableCollection<TransactionReasonModel>(pausereasonresponse.TransactionReasonList);
                }
                else
                {
                    ReasonsList = new ObservableCollection<TransactionReasonModel>();
                    await _application.MainPage.DisplayAlert(AppResources.Error, pausereasonresponse?.ResponseMessage, AppResources.OK);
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

        public ObservableCollection<TransactionReasonModel> ReasonsList
        {
            get { return _reasonsList; }
            set { SetProperty<ObservableCollection<TransactionReasonModel>>(ref _reasonsList, value); }
        }

        /// <summary>
        /// A null selection returns at once, and the finally block still clears IsBusy.
        /// </summary>
        private async Task Handle_ReasonSelected(TransactionReasonModel selectedReason)
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                if (selectedReason == null)
                    return;

                if (IsLastWorkerPending == true)
                {
                    await PauseStepForLastWorker(selectedReason);
                }
                else
                {
                    // Ask user to confirm pause
                    if (await _application.MainPage.DisplayAlert("", AppResources.AreYouSureYouWantToPauseTheStep, AppResources.OK, AppResources.Cancel) == true)
                    {
                        // With reasonFor "personnelStatusChange", personnel 7 and manager 3, the
                        // request sends _personnelId 7 and _managerUserId 3. With any other
                        // reasonFor, it sends _personnelId 3 and _managerUserId 0.
                        BaseModel pauseResponse = await _application.BatchRunStepClient.PauseBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest { _personnelId = _reasonFor == "personnelStatusChange" ? _personnelId : _managerId, _managerUserId = _reasonFor == "personnelStatusChange" ? _managerId : 0, _transactionReasonId = selectedReason.Id });

                        if (pauseResponse != null && pauseResponse.ResponseCode == BaseModelResponseCode._1)
                        {
                            await _application.MainPage.Navigation.PopAsync();
                        }
                        else
                        {
                            await _application.MainPage.DisplayAlert(AppResources.Error, pauseResponse?.ResponseMessage, AppResources.OK);
                        }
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
        /// Uses the same id mapping as the confirmed path, but also sets _pauseStepForLastUser. It
        /// has no busy handling or catch of its own, so it runs under the caller's IsBusy flag and
        /// its exceptions reach the caller's catch.
        /// </summary>
        private async Task PauseStepForLastWorker(TransactionReasonModel selectedReason)
        {
            int managerUserId = _application.Person.Id.Value;

            BaseModel pauseResponse = await _application.BatchRunStepClient.PauseBatchRunStepAsync(_application.BatchRunStep.Id.Value, new BatchRunStepTransactionRequest
            {
                _personnelId = _reasonFor == "personnelStatusChange" ? _personnelId : _managerId,
                _managerUserId = _reasonFor == "personnelStatusChange" ? _managerId : 0,
                _transactionReasonId = selectedReason.Id,
                _pauseStepForLastUser = true
            });

            if (pauseResponse != null && pauseResponse.ResponseCode == BaseModelResponseCode._1)
            {
                await _application.MainPage.Navigation.PopAsync();
            }
            else
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, pauseResponse?.ResponseMessage, AppResources.OK);
            }
        }
    }
}
