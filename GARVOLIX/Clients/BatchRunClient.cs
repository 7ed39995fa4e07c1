// Client of the web API's BatchRun controller (api/BatchRun/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class BatchRunClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so each call below goes to api/BatchRun/{method}.
        /// </summary>
        public BatchRunClient(HttpClient httpClient) : base(httpClient, "BatchRun") { }

        /// <summary>
        /// Typed as object, so Newtonsoft hands back an untyped JSON token such as a JObject rather
        /// than a model.
        /// </summary>
        public Task<object> GetBatchRunByIdAsync(int id, CancellationToken cancellationToken = default)
            => GetAsync<object>("GetBatchRunById", cancellationToken, ("id", id));

        /// <summary>
        /// Both ints go in the query in this order, e.g. qrCode 12 and salesOrderId 3 give
        /// GetBatchRunsByQrCode?qrCode=12&amp;salesOrderId=3.
        /// </summary>
        public Task<ResultModelOfBatchRunInfoModel> GetBatchRunsByQrCodeAsync(int qrCode, int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfBatchRunInfoModel>("GetBatchRunsByQrCode", cancellationToken, ("qrCode", qrCode), ("salesOrderId", salesOrderId));

        public Task<ResultModelOfListOfBatchRunInfoModel> GetBatchRunsBySalesOrderIdAsync(int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfBatchRunInfoModel>("GetBatchRunsBySalesOrderId", cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// Posts the request as the JSON body with no query string at all.
        /// </summary>
        public Task<BatchRunStepModel> ScanQrCodeAsync(BatchrunQrCodeScanRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BatchRunStepModel>("ScanQrCode", request, cancellationToken);
    }
}
