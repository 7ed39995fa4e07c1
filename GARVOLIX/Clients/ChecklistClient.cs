// Client of the web API's Checklist controller (api/Checklist/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class ChecklistClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so calls go to api/Checklist/{method}.
        /// </summary>
        public ChecklistClient(HttpClient httpClient) : base(httpClient, "Checklist") { }

        /// <summary>
        /// Takes the same BatchrunQrCodeScanRequest as BatchRunClient.ScanQrCodeAsync but posts it
        /// to this controller and gets a different model back.
        /// </summary>
        public Task<ResultModelOfChecklistBatchRunScanModel> BatchRunQrCodeScanAsync(BatchrunQrCodeScanRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfChecklistBatchRunScanModel>("BatchRunQrCodeScan", request, cancellationToken);

        /// <summary>
        /// All three ints go in the query in this order, e.g.
        /// ?salesOrderId=2&amp;status=1&amp;personnelId=7.
        /// </summary>
        public Task<ResultModelOfListOfChecklistRelationshipModel> GetBatchRunsByChecklistStatusAsync(int salesOrderId, int status, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfChecklistRelationshipModel>("GetBatchRunsByChecklistStatus", cancellationToken, ("salesOrderId", salesOrderId), ("status", status), ("personnelId", personnelId));

        /// <summary>
        /// A null searchText is dropped, leaving ?checklistId=5; text is escaped, so "a b" goes as
        /// searchText=a%20b.
        /// </summary>
        public Task<ResultModelOfListOfChecklistItemModel> GetChecklistItemsAsync(int checklistId, string searchText, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfChecklistItemModel>("GetChecklistItems", cancellationToken, ("checklistId", checklistId), ("searchText", searchText));

        public Task<ResultModelOfListOfChecklistRelationshipAttachmentModel> GetChecklistRelationshipAttachmentAsync(int checklistId, int checklistRelationId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfChecklistRelationshipAttachmentModel>("GetChecklistRelationshipAttachment", cancellationToken, ("checklistId", checklistId), ("checklistRelationId", checklistRelationId));

        /// <summary>
        /// Both ids go as numbers in the query, relatedObjectId first.
        /// </summary>
        public Task<ResultModelOfListOfChecklistModel> GetChecklistsByRelationTypeAsync(int relatedObjectId, int relationType, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfChecklistModel>("GetChecklistsByRelationType", cancellationToken, ("relatedObjectId", relatedObjectId), ("relationType", relationType));

        /// <summary>
        /// Three ids in the query, in the order checklistId, checklistItemId, checklistRelationId;
        /// the parameter names must match what the server expects.
        /// </summary>
        public Task<ResultModelOfChecklistItemDetailModel> GetGARVOLIXChecklistItemDetailAsync(int checklistId, int checklistItemId, int checklistRelationId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfChecklistItemDetailModel>("GetGARVOLIXChecklistItemDetail", cancellationToken, ("checklistId", checklistId), ("checklistItemId", checklistItemId), ("checklistRelationId", checklistRelationId));

        public Task<ResultModelOfListOfChecklistItemDetailModel> GetGARVOLIXChecklistItemsWithValuesAsync(int checklistId, int checklistRelationId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfChecklistItemDetailModel>("GetGARVOLIXChecklistItemsWithValues", cancellationToken, ("checklistId", checklistId), ("checklistRelationId", checklistRelationId));

        /// <summary>
        /// The values collection itself is the JSON body, serialized as a JSON array, while
        /// salesOrderId and updateRequestType go in the query; an empty collection still posts [],
        /// and a null one posts no body.
        /// </summary>
        public Task<ResultModelOfBoolean> UpdateChecklistItemsValuesAsync(int salesOrderId, IEnumerable<ChecklistValueTransactionRequest> values, int updateRequestType, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("UpdateChecklistItemsValues", values, cancellationToken, ("salesOrderId", salesOrderId), ("updateRequestType", updateRequestType));

        /// <summary>
        /// Posts a single value as the body with no query arguments; the reply wraps the same
        /// request type.
        /// </summary>
        public Task<ResultModelOfChecklistValueTransactionRequest> UpdateChecklistValueAsync(ChecklistValueTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfChecklistValueTransactionRequest>("UpdateChecklistValue", request, cancellationToken);

        /// <summary>
        /// The attachment request is the only input; the result wraps an Int32 rather than a
        /// Boolean.
        /// </summary>
        public Task<ResultModelOfInt32> AddChecklistRelationshipAttachmentAsync(ChecklistRelationshipAttachmentRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfInt32>("AddChecklistRelationshipAttachment", request, cancellationToken);
    }
}
