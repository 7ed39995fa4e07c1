/*
 * Loads a per-defect-type summary for the currently selected project into a bindable collection
 * when the view model is built. The constructor queues one fetch through the application's
 * dashboard client. Each returned item with a non-blank issue name becomes a row whose total is
 * its work-in-progress, completed and closed counts summed. The IsBusy flag blocks overlapping
 * fetches, and any failure surfaces as an alert on the main page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GARVOLIX.Models.Dashboard;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;
using Xamarin.Forms;

namespace GARVOLIX.Views.Dashboard
{
    public class DefectSummaryDashboardViewModel : BaseViewModel
    {
        App _application;
        /// <summary>
        /// Created once in InitializeLists and only appended to, so each successful fetch adds rows
        /// after any already present.
        /// </summary>
        private ObservableCollection<DefectSummaryReportModel> _defectTypes;
        public ObservableCollection<DefectSummaryReportModel> DefectTypes
        {
            get => _defectTypes;
            set => SetProperty(ref _defectTypes, value);
        }
        private int? _total;
        public int? Total
        {
            get => _total;
            set => SetProperty(ref _total, value);
        }

        int? userId = 0;

        public DefectSummaryDashboardViewModel()
        {
            _application = Application.Current as App;
            SelectSalesOrderName = _application.SelectedProject?.Name;

            if (!string.IsNullOrWhiteSpace(_application.UserId))
            {
                // Convert.ToInt32 throws on non-numeric text, and nothing in the constructor
                // catches it.
                userId = Convert.ToInt32(_application.UserId);
            }
            else
            {
                userId = 0;
            }

            InitializeLists();
            // A constructor cannot await, so the fetch is queued on the UI thread and finishes
            // after construction returns.
            Device.BeginInvokeOnMainThread(async () => await GetGarvolixDefectSummaryReportAsync());
        }

        private void InitializeLists()
        {
            DefectTypes = new ObservableCollection<DefectSummaryReportModel>();
        }

        public async Task GetGarvolixDefectSummaryReportAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                // With no selected project, .Value throws InvalidOperationException, which the
                // catch below shows as an alert.
                int selectedProjectId = (_application.SelectedProject?.Id).Value;
                var response = await _application.dashboardClient.GetGarvolixDefectSummaryReportAsync(selectedProjectId);
                // Only response code _1 counts as success; a null response or any other code shows
                // the response message instead.
                if (response != null && response.ResponseCode == ResultModelOfListOfGARVOLIXDefectSummaryReportModelResponseCode._1)
                {
                    foreach (var item in response.ResponseData)
                    {
                        if (!String.IsNullOrWhiteSpace(item.Issue_name))
                        {
                            var defectSummaryReport = new DefectSummaryReportModel()
                            {
                                DefectType = item.Issue_name,
                                Closed = item.Closed ?? 0,
                                Completed = item.Resolved ?? 0,
                                WIP = !String.IsNullOrWhiteSpace(item.WIP) ? Convert.ToInt32(item.WIP) : 0,
                            };

                            // For example, WIP 2, Completed 3 and Closed 1 give a Total of 6.
                            defectSummaryReport.Total = defectSummaryReport.WIP + defectSummaryReport.Completed + defectSummaryReport.Closed;

                            DefectTypes.Add(defectSummaryReport);
                        }
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);

            }
            finally
            {
                // Runs on every path, so a later call is not blocked by a stale busy flag.
                IsBusy = false;
            }
        }
    }
}
