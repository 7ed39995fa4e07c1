// Client of the web API's Dashboard controller (api/Dashboard/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class DashboardClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so calls go to api/Dashboard/{method}.
        /// </summary>
        public DashboardClient(HttpClient httpClient) : base(httpClient, "Dashboard") { }

        /// <summary>
        /// This and the inventory report take only salesOrderId and return ResultModel wrappers,
        /// while the jig, module and production reports below return GenericResponseObject
        /// wrappers.
        /// </summary>
        public Task<ResultModelOfListOfGARVOLIXDefectSummaryReportModel> GetGarvolixDefectSummaryReportAsync(int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfGARVOLIXDefectSummaryReportModel>("GetGarvolixDefectSummaryReport", cancellationToken, ("salesOrderId", salesOrderId));

        public Task<ResultModelOfListOfGARVOLIXInventorySummaryReportModel> GetGarvolixInventorySummaryReportAsync(int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfGARVOLIXInventorySummaryReportModel>("GetGarvolixInventorySummaryReport", cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// Takes no query arguments, so the URL ends at the method name with no '?'; the module
        /// status report is sent the same way.
        /// </summary>
        public Task<GenericResponseObjectOfListOfGARVOLIXMobileJigStatusReportModel> GetGarvolixJigStatusReportAsync(CancellationToken cancellationToken = default)
            => GetAsync<GenericResponseObjectOfListOfGARVOLIXMobileJigStatusReportModel>("GetGarvolixJigStatusReport", cancellationToken);

        public Task<GenericResponseObjectOfListOfGARVOLIXMobileModuleStatusReportModel> GetGarvolixModuleStatusReportAsync(CancellationToken cancellationToken = default)
            => GetAsync<GenericResponseObjectOfListOfGARVOLIXMobileModuleStatusReportModel>("GetGarvolixModuleStatusReport", cancellationToken);

        /// <summary>
        /// personnelId comes before salesOrderId in the query, e.g. personnelId 4 and salesOrderId
        /// 9 give ?personnelId=4&amp;salesOrderId=9.
        /// </summary>
        public Task<GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModel> GetGarvolixProductionSummaryReportAsync(int personnelId, int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModel>("GetGarvolixProductionSummaryReport", cancellationToken, ("personnelId", personnelId), ("salesOrderId", salesOrderId));
    }
}
