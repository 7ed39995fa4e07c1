/*
 * Loads the inventory summary for the selected project and builds two views of it for the
 * dashboard. The constructor copies the project name, and reads the user id as an integer, falling
 * back to 0. It creates empty collections and then queues the load on the main thread. Each
 * response row becomes a per-module entry in ModuleSummary. Rows with a non-blank trade are also
 * grouped by trade into totals in OverallSummary.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models.Dashboard;
using GARVOLIX.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.Dashboard
{
    public class InventorySummaryDashboardViewModel : BaseViewModel
    {
        /// <summary>
        /// Instance reference to the App class.
        /// </summary>
        private App _application;
        /// <summary>
        /// Bindable index that nothing in this class reads or changes.
        /// </summary>
        int _selectedViewModelIndex;
        public int SelectedViewModelIndex
        {
            get => _selectedViewModelIndex;
            set => SetProperty(ref _selectedViewModelIndex, value);
        }

        /// <summary>
        /// This property stores the GARVOLIX Inventory Module Summary received from the API.
        /// </summary>
        private ObservableCollection<InventorySummaryReportModel> _moduleSummary;
        public ObservableCollection<InventorySummaryReportModel> ModuleSummary
        {
            get => _moduleSummary;
            set => SetProperty(ref _moduleSummary, value);
        }

        /// <summary>
        /// This property stores the GARVOLIX Inventory Overall Summary received from the API.
        /// </summary>
        private ObservableCollection<InventorySummaryReportModel> _overallSummary;
        public ObservableCollection<InventorySummaryReportModel> OverallSummary
        {
            get => _overallSummary;
            set => SetProperty(ref _overallSummary, value);
        }

        /// <summary>
        /// Total Quantity for GARVOLIX Inventory.
        /// </summary>
        private int? _total;
        public int? Total
        {
            get => _total;
            set => SetProperty(ref _total, value);
        }

        /// <summary>
        /// Logged In User ID
        /// </summary>
        private int? userId = 0;

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public InventorySummaryDashboardViewModel()
        {
            _application = Xamarin.Forms.Application.Current as App;
            SelectSalesOrderName = _application.SelectedProject?.Name;
            if (!string.IsNullOrWhiteSpace(_application.UserId))
            {
                // Convert.ToInt32 throws on a non-numeric id; that exception is not caught here
                // and escapes the constructor.
                userId = Convert.ToInt32(_application.UserId);
            }
            else
            {
                userId = 0;
            }

            // Collections exist before the first binding, so the view never binds to null while
            // the report loads.
            Initialize();

            // Queued rather than awaited, so the constructor returns first and the load starts
            // later on the UI thread.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                await GetGarvolixInventorySummaryReportAsync();
            });
        }

        /// <summary>
        /// Initialize All Variables
        /// </summary>
        private void Initialize()
        {
            ModuleSummary = new ObservableCollection<InventorySummaryReportModel>();
            OverallSummary = new ObservableCollection<InventorySummaryReportModel>();
        }

        /// <summary>
        /// Method to get the GARVOLIX Inventory summary report.
        /// </summary>
        public async Task GetGarvolixInventorySummaryReportAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                // Casting the nullable id throws when no project is selected; the catch below
                // turns that into an alert.
                int selectedSalesOrderId = (int)_application.SelectedProject?.Id;
                var garvolixInventorySummaryModel = await _application.dashboardClient.GetGarvolixInventorySummaryReportAsync(selectedSalesOrderId);

                #region PROCESSING RESPONSE

                if (garvolixInventorySummaryModel != null
                    && garvolixInventorySummaryModel.ResponseCode == Models.ResultModelOfListOfGARVOLIXInventorySummaryReportModelResponseCode._1)
                {
                    var listSummary = new List<InventorySummaryReportModel>();
                    var statusSummary = new List<InventorySummaryReportModel>();
                    foreach (var response in garvolixInventorySummaryModel.ResponseData)
                    {
                        InventorySummaryReportModel model = new InventorySummaryReportModel()
                        {
                            PROJECT_NAME = response.PROJECT_NAME,
                            MODULE_ID = Convert.ToInt32(response.MODULE_ID ?? 0),
                            MODULE_NAME = response.MODULE_NAME,
                            TRADE = (!string.IsNullOrWhiteSpace(response.TRADE)) ? response.TRADE : string.Empty,
                            TOTAL_PLAN_QTY = response.TOTAL_PLAN_QTY != null ? Convert.ToDecimal(response.TOTAL_PLAN_QTY) : 0,
                            TOTAL_ACTUAL_QTY = response.TOTAL_ACTUAL_QTY != null ? Convert.ToDecimal(response.TOTAL_ACTUAL_QTY) : 0,
                            BALANCE_QTY = response.BALANCE_QTY != null ? Convert.ToDecimal(response.BALANCE_QTY) : 0,
                        };

                        InventorySummaryReportModel statusModel = new InventorySummaryReportModel()
                        {
                            TRADE = response.TRADE,
                            TOTAL_PLAN_QTY = response.TOTAL_PLAN_QTY != null ? Convert.ToDecimal(response.TOTAL_PLAN_QTY) : 0,
                            TOTAL_ACTUAL_QTY = response.TOTAL_ACTUAL_QTY != null ? Convert.ToDecimal(response.TOTAL_ACTUAL_QTY) : 0,
                            BALANCE_QTY = response.BALANCE_QTY != null ? Convert.ToDecimal(response.BALANCE_QTY) : 0,
                        };

                        listSummary.Add(model);
                        if (!string.IsNullOrWhiteSpace(statusModel.TRADE))
                        {
                            statusSummary.Add(statusModel);
                        }
                    }

                    // Distinct uses the model's own equality, which decides whether duplicate rows
                    // collapse here.
                    ModuleSummary = listSummary.Distinct().ToObservableCollection();
                    // Groups by exact trade string and sums each quantity column. For example, two
                    // rows for one trade with planned 10 and 5 and actual 4 and 5 become one row
                    // with planned 15 and actual 9. Balance is summed as well, not recomputed from
                    // planned minus actual.
                    var resultSummary = statusSummary.GroupBy(l => l.TRADE).Select(cl => new InventorySummaryReportModel
                    {
                        TRADE = cl.First().TRADE,
                        TOTAL_PLAN_QTY = cl.Sum(c => c.TOTAL_PLAN_QTY),
                        TOTAL_ACTUAL_QTY = cl.Sum(c => c.TOTAL_ACTUAL_QTY),
                        BALANCE_QTY = cl.Sum(c => c.BALANCE_QTY),
                    }).ToList();

                    OverallSummary = resultSummary.ToObservableCollection();
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, garvolixInventorySummaryModel?.ResponseMessage, AppResources.OK);
                }
                #endregion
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
    }
}
