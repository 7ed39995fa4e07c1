// Client of the web API's BatchRunStepResource controller (api/BatchRunStepResource/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class BatchRunStepResourceClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so calls go to api/BatchRunStepResource/{method}.
        /// </summary>
        public BatchRunStepResourceClient(HttpClient httpClient) : base(httpClient, "BatchRunStepResource") { }

        /// <summary>
        /// The only GET here; the step id is the sole query argument.
        /// </summary>
        public Task<GenericResponseObjectOfListOfBatchRunStepResourceModel> GetBatchRunStepResourcesByStepIdAsync(int batchRunStepId, CancellationToken cancellationToken = default)
            => GetAsync<GenericResponseObjectOfListOfBatchRunStepResourceModel>("GetBatchRunStepResourcesByStepId", cancellationToken, ("batchRunStepId", batchRunStepId));

        /// <summary>
        /// This and the next three POSTs pass no query arguments, so the URL ends at the method
        /// name and every value the server needs must be inside the
        /// BatchRunStepResourceTransactionRequest body.
        /// </summary>
        public Task<GenericResponseObjectOfBatchRunStepResourceModel> AddBatchRunStepResourceAsync(BatchRunStepResourceTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfBatchRunStepResourceModel>("AddBatchRunStepResource", request, cancellationToken);

        public Task<GenericResponseObjectOfBoolean> UpdateStepResourceUsedQuantityAsync(BatchRunStepResourceTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfBoolean>("UpdateStepResourceUsedQuantity", request, cancellationToken);

        public Task<GenericResponseObjectOfBoolean> ResetStepResourceUsedQuantityAsync(BatchRunStepResourceTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfBoolean>("ResetStepResourceUsedQuantity", request, cancellationToken);

        /// <summary>
        /// Returns ResultModelOfBoolean, unlike the two calls above that return
        /// GenericResponseObjectOfBoolean, so callers read the outcome from a different wrapper.
        /// </summary>
        public Task<ResultModelOfBoolean> UpdateResourceAsNotUsedAsync(BatchRunStepResourceTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("UpdateResourceAsNotUsed", request, cancellationToken);
    }
}
