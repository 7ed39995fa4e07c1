// Client of the web API's ContentManager controller (api/ContentManager/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class ContentManagerClient : ClientBase
    {
        public ContentManagerClient(HttpClient httpClient) : base(httpClient, "ContentManager") { }

        public Task<ResultModelOfBoolean> UpdateContentHexStringAsync(ContentManagerRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfBoolean>("UpdateContentHexString", request, cancellationToken);
    }
}
