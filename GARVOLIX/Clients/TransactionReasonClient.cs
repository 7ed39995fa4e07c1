// Client of the web API's TransactionReason controller (api/TransactionReason/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class TransactionReasonClient : ClientBase
    {
        public TransactionReasonClient(HttpClient httpClient) : base(httpClient, "TransactionReason") { }

        public Task<TransactionReasonListModel> GetPauseReasonAsync(CancellationToken cancellationToken = default)
            => GetAsync<TransactionReasonListModel>("GetPauseReason", cancellationToken);
    }
}
