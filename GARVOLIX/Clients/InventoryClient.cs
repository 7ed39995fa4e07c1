// Client of the web API's Inventory controller (api/Inventory/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class InventoryClient : ClientBase
    {
        /// <summary>
        /// Fixes the controller segment, so calls go to api/Inventory/{method}.
        /// </summary>
        public InventoryClient(HttpClient httpClient) : base(httpClient, "Inventory") { }

        /// <summary>
        /// A null searchText is dropped, so the request is GetInventoryItemTypes with no query
        /// string.
        /// </summary>
        public Task<ResultModelOfListOfInventoryItemTypeModel> GetInventoryItemTypesAsync(string searchText, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfInventoryItemTypeModel>("GetInventoryItemTypes", cancellationToken, ("searchText", searchText));

        /// <summary>
        /// The id is the sole query argument.
        /// </summary>
        public Task<ResultModelOfInventoryItemTypeModel> GetInventoryItemTypeByIdAsync(int id, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfInventoryItemTypeModel>("GetInventoryItemTypeById", cancellationToken, ("id", id));
    }
}
