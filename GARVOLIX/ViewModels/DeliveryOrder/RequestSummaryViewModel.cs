/*
 * Loads the delivery requests for the selected project and exposes them as a bindable list of
 * batch runs. The view model starts with an empty collection, and the server fetch runs only on
 * the first call to SubscribeEvents. GetDeliveryRequests drops entries with no usable batch run,
 * orders the rest newest delivery date first and swaps the whole list in at once. Error responses,
 * a missing response and exceptions all end in an error alert, and IsBusy blocks overlapping
 * loads.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.DeliveryOrder;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    public class RequestSummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// The running App instance, which supplies the selected project, the signed-in person, the
        /// sales order client and the page used for alerts.
        /// </summary>
        App _application;
        private UserType role;
        ObservableCollection<DeliveryRequestModel> _batchRuns;
        public ObservableCollection<DeliveryRequestModel> BatchRuns
        {
            get { return _batchRuns; }
            set { SetProperty(ref _batchRuns, value); }
        }

        /// <summary>
        /// Set to false after the first SubscribeEvents call, even when the load was skipped or
        /// failed, so later calls never reload.
        /// </summary>
        bool initialLoad = true;

        #region Method
        public RequestSummaryViewModel()
        {
            _application = Application.Current as App;
            role = Common.GetUserRole(_application.UserType);
            InitializeAsync();
        }

        public async Task SubscribeEvents()
        {
            if (initialLoad)
            {
                await GetDeliveryRequests();
            }

            initialLoad = false;
        }

        void InitializeAsync()
        {
            // Gives bindings a non-null, empty list before any data arrives.
            BatchRuns = new ObservableCollection<DeliveryRequestModel>();
        }

        async Task GetDeliveryRequests()
        {
            // A load already in progress makes this call return immediately without queuing
            // another one.
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;


                // With no selected project this is null, and the .Value on the next call throws;
                // the catch below turns that into an error alert.
                var salesOrderId = _application.SelectedProject?.Id.Value;
                var userId = _application.Person.Id.Value;

                var result = await _application.saleOrderClient.GetDeliveryRequestsBySalesOrderIdAsync(salesOrderId.Value, userId);
                if (result != null)
                {
                    // Only response code _1 is treated as success; any other code shows the
                    // server's message and leaves the current list unchanged.
                    if (result.ResponseCode == ResultModelOfListOfDeliveryRequestModelResponseCode._1)
                    {
                        // A success with no data also leaves the previously shown list in place.
                        if (result.ResponseData == null) return;

                        #region Data Binding
                        ObservableCollection<DeliveryRequestModel> batchRuns = new ObservableCollection<DeliveryRequestModel>();
                        foreach (var item in result.ResponseData.OrderByDescending(x => x.DeliveryDate))
                        {
                            // Keeps only entries tied to a real batch run: a blank name, a missing
                            // id or an id of 0 or less is dropped. For example, entries with ids
                            // 5, null and 0 yield one row.
                            if (!string.IsNullOrWhiteSpace(item.BatchRunName) && item.BatchRunId.HasValue && item.BatchRunId > 0)
                            {
                                var model = new DeliveryRequestModel
                                {
                                    Id = item.Id,
                                    SalesOrderId = item.SalesOrderId,
                                    DeliveryDate = item.DeliveryDate,
                                    DeliveryRequestById = item.DeliveryRequestById,
                                    DeliveryRequestBy = item.DeliveryRequestBy,
                                    DeliveryRequestDate = item.DeliveryRequestDate,
                                    BatchRunId = item.BatchRunId.Value,
                                    BatchRunName = item.BatchRunName,
                                    ActualDeliveryDate = item.ActualDeliveryDate,
                                    DeliveryOrderId = item.DeliveryOrderId,
                                    DeliveryOrderNumber = item.DeliveryOrderNumber,
                                    DeliveryOrderStatus = item.DeliveryOrderStatus,
                                };
                                batchRuns.Add(model);
                            }
                        }

                        // The list is built separately and assigned once, so the view gets a
                        // single property change instead of one per added item.
                        BatchRuns = batchRuns;
                        #endregion
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                    }
                }
                else
                {
                    throw new Exception("No response was received for the delivery requests.");
                }
            }
            catch (Exception ex)
            {
                // The flag is cleared before the alert is awaited, so the page is not shown as
                // busy while the dialog is open.
                IsBusy = false;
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
