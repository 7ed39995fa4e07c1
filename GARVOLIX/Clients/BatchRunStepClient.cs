// Client of the web API's BatchRunStep controller (api/BatchRunStep/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class BatchRunStepClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so every method below builds api/BatchRunStep/{method} on
        /// the HttpClient passed in.
        /// </summary>
        public BatchRunStepClient(HttpClient httpClient) : base(httpClient, "BatchRunStep") { }

        /// <summary>
        /// The id is the only query argument, e.g. id 42 gives
        /// GetBatchRunStepByIdWithContentAsUrl?id=42.
        /// </summary>
        public Task<BatchRunStepModel> GetBatchRunStepByIdWithContentAsUrlAsync(int id, CancellationToken cancellationToken = default)
            => GetAsync<BatchRunStepModel>("GetBatchRunStepByIdWithContentAsUrl", cancellationToken, ("id", id));

        /// <summary>
        /// Sent as a GET with both ids in the query, batchRunStepId first, e.g.
        /// ?batchRunStepId=8&amp;personnelId=3.
        /// </summary>
        public Task<BatchRunStepModel> RefreshBatchRunStepStatusAsync(int batchRunStepId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<BatchRunStepModel>("RefreshBatchRunStepStatus", cancellationToken, ("batchRunStepId", batchRunStepId), ("personnelId", personnelId));

        /// <summary>
        /// This and the next five lookups take only the step id in the query; a 2xx reply with an
        /// empty body comes back as null rather than an exception.
        /// </summary>
        public Task<BatchRunStepParameterListModel> GetBatchRunStepChecklist2Async(int batchRunStepId, CancellationToken cancellationToken = default)
            => GetAsync<BatchRunStepParameterListModel>("GetBatchRunStepChecklist2", cancellationToken, ("batchRunStepId", batchRunStepId));

        public Task<BatchRunStepInstructionListModel> GetBatchRunStepInstruction2Async(int batchRunStepId, CancellationToken cancellationToken = default)
            => GetAsync<BatchRunStepInstructionListModel>("GetBatchRunStepInstruction2", cancellationToken, ("batchRunStepId", batchRunStepId));

        public Task<GenericResponseListOfBatchRunStepLaborModel> GetBatchRunStepLaborsAsync(int batchRunStepId, CancellationToken cancellationToken = default)
            => GetAsync<GenericResponseListOfBatchRunStepLaborModel>("GetBatchRunStepLabors", cancellationToken, ("batchRunStepId", batchRunStepId));

        public Task<PersonnelListModel> GetBatchRunStepSupervisorAsync(int batchRunStepId, CancellationToken cancellationToken = default)
            => GetAsync<PersonnelListModel>("GetBatchRunStepSupervisor", cancellationToken, ("batchRunStepId", batchRunStepId));

        /// <summary>
        /// The category goes through ConvertToString like any other argument, so an enum value is
        /// sent as its number, not its name.
        /// </summary>
        public Task<ContentListModel> GetBatchRunStepContentUrlAsync(int batchRunStepId, Category2 category, CancellationToken cancellationToken = default)
            => GetAsync<ContentListModel>("GetBatchRunStepContentUrl", cancellationToken, ("batchRunStepId", batchRunStepId), ("category", category));

        public Task<ResultModelOfListOfBatchRunStepEquipmentModel> GetBatchRunStepFacilityAssetsAsync(int batchRunStepId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfBatchRunStepEquipmentModel>("GetBatchRunStepFacilityAssets", cancellationToken, ("batchRunStepId", batchRunStepId));

        /// <summary>
        /// The request goes as the JSON body while batchRunStepId rides in the query;
        /// ChangeJigAllocationAsync and AddFacilityAssetToStepAsync take the same two inputs and
        /// send them the same way, differing only in method name and result type.
        /// </summary>
        public Task<GenericResponseObjectOfJigAllocationResponse> IsStepEquipmentChangeAllowedAsync(int batchRunStepId, ChangeJigAllocationRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfJigAllocationResponse>("IsStepEquipmentChangeAllowed", request, cancellationToken, ("batchRunStepId", batchRunStepId));

        public Task<BaseModel> ChangeJigAllocationAsync(int batchRunStepId, ChangeJigAllocationRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("ChangeJigAllocation", request, cancellationToken, ("batchRunStepId", batchRunStepId));

        public Task<GenericResponseObjectOfBoolean> AddFacilityAssetToStepAsync(int batchRunStepId, ChangeJigAllocationRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfBoolean>("AddFacilityAssetToStep", request, cancellationToken, ("batchRunStepId", batchRunStepId));

        /// <summary>
        /// Start, pause and end share one request type and one result type and differ only in the
        /// method segment of the URL; the step id travels in the query under the name id.
        /// </summary>
        public Task<BaseModel> StartBatchRunStepAsync(int id, BatchRunStepTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("StartBatchRunStep", request, cancellationToken, ("id", id));

        public Task<BaseModel> PauseBatchRunStepAsync(int id, BatchRunStepTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("PauseBatchRunStep", request, cancellationToken, ("id", id));

        public Task<BaseModel> EndBatchRunStepAsync(int id, BatchRunStepTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("EndBatchRunStep", request, cancellationToken, ("id", id));

        /// <summary>
        /// The whole FileUploadRequest is serialized into the JSON body, so whatever file data it
        /// holds goes as JSON text, not as multipart form data.
        /// </summary>
        public Task<BaseModel> UploadAttachmentToStepAsync(int id, FileUploadRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("UploadAttachmentToStep", request, cancellationToken, ("id", id));
    }
}
