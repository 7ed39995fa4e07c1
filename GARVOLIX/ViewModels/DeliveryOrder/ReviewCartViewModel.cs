/*
 * Shows the batch runs chosen for delivery and, after the user confirms, submits them as one
 * delivery request for the selected project. The caller passes the chosen runs to the constructor,
 * which exposes them as BatchRuns and wires the back and submit commands. A successful submission
 * removes the page beneath this one and then pops this page, so the user goes back two pages.
 * Failures and error responses end in an error alert.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    public class ReviewCartViewModel : BaseViewModel
    {
        App _application;
        private UserType role;
        ObservableCollection<DeliveryOrderBatchRunModel> _batchRuns;
        public ObservableCollection<DeliveryOrderBatchRunModel> BatchRuns
        {
            get { return _batchRuns; }
            set { SetProperty(ref _batchRuns, value); }
        }

        public ICommand BackCommand { get; private set; }
        public ICommand SubmitModuleRequestCommand { get; private set; }

        #region Method
        public ReviewCartViewModel(List<DeliveryOrderBatchRunModel> modules)
        {
            _application = Application.Current as App;
            role = Common.GetUserRole(_application.UserType);
            InitializeAsync(modules);
        }

        void InitializeAsync(List<DeliveryOrderBatchRunModel> modules)
        {
            // The empty collection is replaced at once by the caller's modules on the last line of
            // this method.
            BatchRuns = new ObservableCollection<DeliveryOrderBatchRunModel>();
            BackCommand = new Command(async () => await NavigateBack());
            SubmitModuleRequestCommand = new Command(async () => await SubmitModuleRequest());

            BatchRuns = modules.ToObservableCollection();
        }

        async Task SubmitModuleRequest()
        {
            // Confirmation is asked before IsBusy is set, so declining leaves the view model idle.
            if (IsBusy)
                return;
            try
            {
                var confirm = await _application.MainPage.DisplayAlert("", "Are you sure you want to submit to GARVOLIX?", AppResources.Yes, AppResources.No);

                if (!confirm) return;

                IsBusy = true;

                // If no project is selected, salesOrderId.Value further down throws, and the catch
                // turns that into an error alert.
                var salesOrderId = _application.SelectedProject?.Id.Value;
                var userId = _application.Person.Id;
                // The first run's date is used for the whole request. An empty BatchRuns throws
                // here and ends in the error alert.
                var deliveryDate = BatchRuns[0].DeliveryDate;

                var request = new DeliveryOrderRequest
                {
                    SalesOrderId = salesOrderId,
                    DeliveryDate = deliveryDate,
                    UpdateById = userId,
                    Notes = string.Empty,
                    AttachedBatchRunIds = null,
                };

                // Each run's BatchRunId must have a value; a null id throws and ends in the error
                // alert.
                request.AttachedBatchRunIds = BatchRuns.Select(x => x.BatchRunId.Value).ToList();

                var result = await _application.saleOrderClient.AddDeliveryRequestAsync(salesOrderId.Value, request);
                if (result != null)
                {
                    // Only response code _1 counts as success; other codes show the server's
                    // message and keep the user on this page.
                    if (result.ResponseCode == ResultModelOfInt32ResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert("", "Request has been sent successfully to GARVOLIX. Thank you", AppResources.OK);
                        // The page just below this one is removed, then PopAsync removes this
                        // page. For example, a stack of [Home, Select, Review] becomes [Home].
                        _application.MainPage.Navigation.RemovePage(_application.MainPage.Navigation.NavigationStack[_application.MainPage.Navigation.NavigationStack.Count - 2]);
                        await _application.MainPage.Navigation.PopAsync();
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                    }
                }
                else
                {
                    throw new Exception("No response was received for the delivery request.");
                }
            }
            catch (Exception ex)
            {
                // Cleared before the alert is awaited, so the page does not show busy while the
                // error dialog is open.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task NavigateBack()
        {
            await _application.MainPage.Navigation.PopAsync();
        }
        #endregion
    }
}
