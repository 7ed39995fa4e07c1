// Client of the web API's SaleOrder controller (api/SaleOrder/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class SaleOrderClient : ClientBase
    {
        /// <summary>
        /// The name "SaleOrder" given to ClientBase is the segment under which every action below
        /// is reached, as api/SaleOrder/&lt;action&gt;.
        /// </summary>
        public SaleOrderClient(HttpClient httpClient) : base(httpClient, "SaleOrder") { }

        /// <summary>
        /// Two query pairs are sent in the order listed. accessRole is a plain int with no enum, so
        /// the caller must already hold the number the server expects.
        /// </summary>
        public Task<ResultModelOfListOfSaleOrderModel> GetGARVOLIXProjectsByRoleAsync(int personnelId, int accessRole, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfSaleOrderModel>("GetGARVOLIXProjectsByRole", cancellationToken, ("personnelId", personnelId), ("accessRole", accessRole));

        /// <summary>
        /// personnelId goes along with the sales order id on the delivery-order reads here and in
        /// GetDeliveryOrderByIdAsync. GetDeliveryRequestsBySalesOrderIdAsync also sends it.
        /// </summary>
        public Task<ResultModelOfListOfDeliveryOrderModel> GetDeliveryOrdersBySalesOrderIdAsync(int salesOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfDeliveryOrderModel>("GetDeliveryOrdersBySalesOrderId", cancellationToken, ("salesOrderId", salesOrderId), ("personnelId", personnelId));

        /// <summary>
        /// All three ids are required query values. The sales order id is sent along with the
        /// delivery order's own id.
        /// </summary>
        public Task<ResultModelOfDeliveryOrderModel> GetDeliveryOrderByIdAsync(int salesOrderId, int deliveryOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfDeliveryOrderModel>("GetDeliveryOrderById", cancellationToken, ("salesOrderId", salesOrderId), ("deliveryOrderId", deliveryOrderId), ("personnelId", personnelId));

        /// <summary>
        /// Add, Update, Close and UpdateDODeliveryDate share one shape: salesOrderId in the query,
        /// a DeliveryOrderRequest in the body and a ResultModelOfInt32 back. Only the action string
        /// picks the operation, so swapping one for another still compiles.
        /// </summary>
        public Task<ResultModelOfInt32> AddDeliveryOrderAsync(int salesOrderId, DeliveryOrderRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfInt32>("AddDeliveryOrder", request, cancellationToken, ("salesOrderId", salesOrderId));

        public Task<ResultModelOfInt32> UpdateDeliveryOrderAsync(int salesOrderId, DeliveryOrderRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfInt32>("UpdateDeliveryOrder", request, cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// Closing reuses the full DeliveryOrderRequest body instead of taking only an id.
        /// </summary>
        public Task<ResultModelOfInt32> CloseDeliveryOrderAsync(int salesOrderId, DeliveryOrderRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfInt32>("CloseDeliveryOrder", request, cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// This call also sends the whole request, though only the delivery date is named in the
        /// action.
        /// </summary>
        public Task<ResultModelOfInt32> UpdateDODeliveryDateAsync(int salesOrderId, DeliveryOrderRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfInt32>("UpdateDODeliveryDate", request, cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// This is the only DELETE here. It passes both ids as query pairs and returns a
        /// ResultModelOfBoolean, not the Int32 result that the posts return.
        /// </summary>
        public Task<ResultModelOfBoolean> DeleteDeliveryOrderByIdAsync(int salesOrderId, int deliveryOrderId, CancellationToken cancellationToken = default)
            => DeleteAsync<ResultModelOfBoolean>("DeleteDeliveryOrderById", cancellationToken, ("salesOrderId", salesOrderId), ("deliveryOrderId", deliveryOrderId));

        /// <summary>
        /// This method and the next return the same ResultModelOfListOfDeliveryOrderModulesModel.
        /// They differ only in asking for order modules or request modules of the same sales order.
        /// </summary>
        public Task<ResultModelOfListOfDeliveryOrderModulesModel> GetDeliveryOrderModulesBySalesIdAsync(int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfDeliveryOrderModulesModel>("GetDeliveryOrderModulesBySalesId", cancellationToken, ("salesOrderId", salesOrderId));

        public Task<ResultModelOfListOfDeliveryOrderModulesModel> GetDeliveryRequestModulesBySalesIdAsync(int salesOrderId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfDeliveryOrderModulesModel>("GetDeliveryRequestModulesBySalesId", cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// This one is keyed by batchRunId rather than salesOrderId, yet it yields the same module
        /// list type as the two calls above.
        /// </summary>
        public Task<ResultModelOfListOfDeliveryOrderModulesModel> GetClosedDeliveryOrdersByBatchRunIdAsync(int batchRunId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfDeliveryOrderModulesModel>("GetClosedDeliveryOrdersByBatchRunId", cancellationToken, ("batchRunId", batchRunId));

        public Task<ResultModelOfListOfDeliveryRequestModel> GetDeliveryRequestsBySalesOrderIdAsync(int salesOrderId, int personnelId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfDeliveryRequestModel>("GetDeliveryRequestsBySalesOrderId", cancellationToken, ("salesOrderId", salesOrderId), ("personnelId", personnelId));

        /// <summary>
        /// Creating a delivery request reuses DeliveryOrderRequest, the body type of the
        /// delivery-order posts.
        /// </summary>
        public Task<ResultModelOfInt32> AddDeliveryRequestAsync(int salesOrderId, DeliveryOrderRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfInt32>("AddDeliveryRequest", request, cancellationToken, ("salesOrderId", salesOrderId));

        /// <summary>
        /// This is a read that still uses POST. The request body carries the criteria, and
        /// salesOrderId rides in the query.
        /// </summary>
        public Task<ResultModelOfListOfModuleStatusModel> GetModuleStatusAsync(int salesOrderId, DeliveryOrderRequest request, CancellationToken cancellationToken = default)
            => PostAsync<ResultModelOfListOfModuleStatusModel>("GetModuleStatus", request, cancellationToken, ("salesOrderId", salesOrderId));
    }
}
