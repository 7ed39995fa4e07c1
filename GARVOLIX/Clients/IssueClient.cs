// Client of the web API's Issue controller (api/Issue/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class IssueClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so calls go to api/Issue/{method}.
        /// </summary>
        public IssueClient(HttpClient httpClient) : base(httpClient, "Issue") { }

        /// <summary>
        /// Add, update and status update post the same IssueRequest as the JSON body with no query
        /// string and return the same wrapper; only the method segment of the URL differs.
        /// </summary>
        public Task<ResultModelOfIssueRequest> AddIssueAsync(IssueRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfIssueRequest>("AddIssue", request, cancellationToken);

        public Task<ResultModelOfIssueRequest> UpdateIssueAsync(IssueRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfIssueRequest>("UpdateIssue", request, cancellationToken);

        public Task<ResultModelOfIssueRequest> UpdateIssueStatusAsync(IssueRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfIssueRequest>("UpdateIssueStatus", request, cancellationToken);

        /// <summary>
        /// Both ids go in the query, id first, e.g. ?id=15&amp;personnelId=3.
        /// </summary>
        public Task<ResultModelOfIssueDetailModel> GetIssueById2Async(int id, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfIssueDetailModel>("GetIssueById2", cancellationToken, ("id", id), ("personnelId", personnelId));

        /// <summary>
        /// The bool goes out in lower case, e.g. batchRunId 5, personnelId 7, true and roleId 2
        /// give ?batchRunId=5&amp;personnelId=7&amp;isUserClosedOnly=true&amp;roleId=2.
        /// </summary>
        public Task<ResultModelOfListOfIssueModel> GetIssuesByBatchRunIdAsync(int batchRunId, int personnelId, bool isUserClosedOnly, int roleId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfIssueModel>("GetIssuesByBatchRunId", cancellationToken, ("batchRunId", batchRunId), ("personnelId", personnelId), ("isUserClosedOnly", isUserClosedOnly), ("roleId", roleId));

        /// <summary>
        /// Sent with the DELETE verb, no body, and the id in the query; the relationship and type
        /// deletes below are built the same way.
        /// </summary>
        public Task<ResultModelOfBoolean> DeleteIssueByIdAsync(int id, CancellationToken cancellationToken = default)
            => DeleteAsync<ResultModelOfBoolean>("DeleteIssueById", cancellationToken, ("id", id));

        public Task<ResultModelOfBoolean> DeleteIssueRelationshipByIdAsync(int id, CancellationToken cancellationToken = default)
            => DeleteAsync<ResultModelOfBoolean>("DeleteIssueRelationshipById", cancellationToken, ("id", id));

        /// <summary>
        /// Keyed by salesOrderId, while GetIssueTypeDescriptionsAsync is keyed by issueTypeId yet
        /// returns the same list type.
        /// </summary>
        public Task<ResultModelOfListOfIssueTypeModel> GetIssueTypesAsync(int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfIssueTypeModel>("GetIssueTypes", cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// Issue types and their descriptions are both added and updated with IssueTypeRequest in
        /// the body; only the method name tells the server which one is meant.
        /// </summary>
        public Task<ResultModelOfBoolean> AddIssueTypeAsync(IssueTypeRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("AddIssueType", request, cancellationToken);

        public Task<ResultModelOfBoolean> UpdateIssueTypeAsync(IssueTypeRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("UpdateIssueType", request, cancellationToken);

        public Task<ResultModelOfBoolean> DeleteIssueTypeAsync(int id, CancellationToken cancellationToken = default)
            => DeleteAsync<ResultModelOfBoolean>("DeleteIssueType", cancellationToken, ("id", id));

        public Task<ResultModelOfListOfIssueTypeModel> GetIssueTypeDescriptionsAsync(int issueTypeId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfIssueTypeModel>("GetIssueTypeDescriptions", cancellationToken, ("issueTypeId", issueTypeId));

        public Task<ResultModelOfBoolean> AddIssueTypeDescriptionAsync(IssueTypeRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("AddIssueTypeDescription", request, cancellationToken);

        public Task<ResultModelOfBoolean> UpdateIssueTypeDescriptionAsync(IssueTypeRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("UpdateIssueTypeDescription", request, cancellationToken);

        public Task<ResultModelOfBoolean> DeleteIssueTypeDescriptionAsync(int id, CancellationToken cancellationToken = default)
            => DeleteAsync<ResultModelOfBoolean>("DeleteIssueTypeDescription", cancellationToken, ("id", id));

        /// <summary>
        /// Also posts an IssueTypeRequest with no query arguments.
        /// </summary>
        public Task<ResultModelOfBoolean> UpdateSaleOrderIssueTypesMappingAsync(IssueTypeRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("UpdateSaleOrderIssueTypesMapping", request, cancellationToken);

        /// <summary>
        /// Six arguments in this order; a null timePeriod is dropped and both bools go lower case,
        /// e.g. 2, 1, false, null, 7, true give
        /// ?salesOrderId=2&amp;issueStatus=1&amp;isPeriod=false&amp;personnelId=7&amp;isMyAction=true.
        /// </summary>
        public Task<ResultModelOfListOfIssueRelationshipModel> GetBatchRunsByIssueStatusAsync(int salesOrderId, int issueStatus, bool isPeriod, string timePeriod, int personnelId, bool isMyAction, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfIssueRelationshipModel>("GetBatchRunsByIssueStatus", cancellationToken, ("salesOrderId", salesOrderId), ("issueStatus", issueStatus), ("isPeriod", isPeriod), ("timePeriod", timePeriod), ("personnelId", personnelId), ("isMyAction", isMyAction));

        /// <summary>
        /// Same arguments as GetBatchRunsByIssueStatusAsync, with roleId added last in the query.
        /// </summary>
        public Task<ResultModelOfListOfIssueRelationshipModel> GetBatchRunsByIssueStatusAndUserIdAsync(int salesOrderId, int issueStatus, bool isPeriod, string timePeriod, int personnelId, bool isMyAction, int roleId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfIssueRelationshipModel>("GetBatchRunsByIssueStatusAndUserId", cancellationToken, ("salesOrderId", salesOrderId), ("issueStatus", issueStatus), ("isPeriod", isPeriod), ("timePeriod", timePeriod), ("personnelId", personnelId), ("isMyAction", isMyAction), ("roleId", roleId));

        /// <summary>
        /// This and the three count calls below share one shape, salesOrderId then personnelId in
        /// the query, and one result type; only the method name differs.
        /// </summary>
        public Task<ResultModelOfIssueCountModel> GetDefectOverviewPageCountAsync(int salesOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfIssueCountModel>("GetDefectOverviewPageCount", cancellationToken, ("salesOrderId", salesOrderId), ("personnelId", personnelId));

        public Task<ResultModelOfIssueCountModel> GetManagerDefectStatusPageCountAsync(int salesOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfIssueCountModel>("GetManagerDefectStatusPageCount", cancellationToken, ("salesOrderId", salesOrderId), ("personnelId", personnelId));

        public Task<ResultModelOfIssueCountModel> GetManagerMyDefectsCountAsync(int salesOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfIssueCountModel>("GetManagerMyDefectsCount", cancellationToken, ("salesOrderId", salesOrderId), ("personnelId", personnelId));

        public Task<ResultModelOfIssueCountModel> GetWorkerDefectOverviewPageCountAsync(int salesOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfIssueCountModel>("GetWorkerDefectOverviewPageCount", cancellationToken, ("salesOrderId", salesOrderId), ("personnelId", personnelId));
    }
}
