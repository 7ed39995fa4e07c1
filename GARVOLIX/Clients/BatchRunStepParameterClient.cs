// Client of the web API's BatchRunStepParameter controller (api/BatchRunStepParameter/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class BatchRunStepParameterClient : ClientBase
    {
        public BatchRunStepParameterClient(HttpClient httpClient) : base(httpClient, "BatchRunStepParameter") { }

        public Task<BaseModel> EditBatchRunStepParameterByIdAsync(int id, BatchRunStepParameterTransactionRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("EditBatchRunStepParameterById", request, cancellationToken, ("id", id));
    }
}
