/*
 * Loads the production summary report for the app's selected project and exposes it as an
 * observable table of per-level rows plus a total. The constructor reads the current App, copies
 * the selected project's name and user id, and creates the empty collection. It then queues the
 * report fetch on the main thread, so the rows arrive after construction returns. The fetch adds
 * one row per returned record, and sets Total to the sum of the not-started, in-progress and
 * completed counts. Site-received and stored counts are kept on each row but are not part of
 * Total.
 */
using GARVOLIX.Models;
using GARVOLIX.Resources;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    /// <summary>
    /// The production summary table View Model.
    /// </summary>
    public class ProductionSummaryTableViewModel : BaseViewModel
    {
        private App _application;

        private ObservableCollection<ProductionSummaryTableModel> _productionSummaryList;
        private int? _total;
        private int? userId = 0;
        /// <summary>
        /// Constructor of the <see cref="ProductionSummaryTableViewModel" />.
        /// </summary>
        public ProductionSummaryTableViewModel()
        {
            _application = Xamarin.Forms.Application.Current as App;
            this.SelectSalesOrderName = _application.SelectedProject?.Name;
            // A blank or missing user id leaves the field at zero. A non-numeric id makes
            // Convert.ToInt32 throw here.
            if (!string.IsNullOrWhiteSpace(_application.UserId))
            {
                userId = Convert.ToInt32(_application.UserId);
            }
            else
            {
                userId = 0;
            }
            InitializeLists();
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetGarvolixProductionSummaryReportAsync();
            });
        }

        #region Lists Initialization

        /// <summary>
        /// Method to initialize all lists.
        /// </summary>
        private void InitializeLists()
        {
            ProductionSummaryList = new ObservableCollection<ProductionSummaryTableModel>();
        }

        /// <summary>
        /// Method to Get Garvolix production summary data
        /// </summary>
        /// <returns></returns>
        public async Task GetGarvolixProductionSummaryReportAsync()
        {
            // This guard makes an overlapping call return at once, so only one fetch runs at a
            // time. The finally block clears IsBusy on every exit path.
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var userId = 1;

                // If no project is selected, casting the null Id throws, and the catch below turns
                // that into an error alert.
                var response = await _application.dashboardClient.GetGarvolixProductionSummaryReportAsync(userId, (int)_application.SelectedProject?.Id);
                if (response != null && response.ResponseCode == GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModelResponseCode._1)
                {
                    foreach(var item in response.ResponseData)
                    {
                        // Each record becomes one row appended to the existing collection. Every
                        // null count is mapped to zero, so the sums below never see null.
                        ProductionSummaryList.Add(new ProductionSummaryTableModel(item.LEVEL??0, item.TOTAL_MODULE_NOT_STARTED??0, item.TOTAL_MODULE_IN_PROGRESS ?? 0, item.TOTAL_MODULE_COMPLETED ?? 0, item.TOTAL_SITE_RECEIVED ?? 0, item.STORED_IN_GARVOLIX ?? 0));
                        
                    }
                    var sum1 = ProductionSummaryList.Sum(x => x.NOT_STARTED);
                    var sum2 = ProductionSummaryList.Sum(x => x.IN_PROGRESS);
                    var sum3 = ProductionSummaryList.Sum(x => x.COMPLETED);
                    // Example: rows with 2/3/5 and 1/0/4 not-started/in-progress/completed give 3
                    // + 3 + 9 = 15.
                    Total = sum1 + sum2 + sum3;
                }
                else
                {
                    // When the response itself is null, the alert is shown with a null message.
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // IsBusy is cleared before the alert is awaited, so it is already false while the
                // dialog is open. The finally block clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Gets or sets the production summary list.
        /// </summary>
        public ObservableCollection<ProductionSummaryTableModel> ProductionSummaryList
        {
            get { 
                return _productionSummaryList; 
            }
            set
            {
                SetProperty(ref _productionSummaryList, value);
            }
        }
        public int? Total
        {
            get
            {
                return _total;
            }
            set
            {
                SetProperty(ref _total, value);
            }
        }

        #endregion
    }
}
