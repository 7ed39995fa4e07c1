// Client of the web API's FacilityAsset controller (api/FacilityAsset/...), in the NSwag client style; see ClientBase.
using System.Net.Http;

namespace GARVOLIX.Clients
{
    public partial class FacilityAssetClient : ClientBase
    {
        public FacilityAssetClient(HttpClient httpClient) : base(httpClient, "FacilityAsset") { }
    }
}
