// Client of the web API's ScanQrCode2 controller (api/ScanQrCode2/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class ScanQrCode2Client : ClientBase
    {
        public ScanQrCode2Client(HttpClient httpClient) : base(httpClient, "ScanQrCode2") { }

        public Task<GenericResponseListOfBatchRunStepModel> WithStepListAsync(BatchrunQrCodeScanRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseListOfBatchRunStepModel>("WithStepList", request, cancellationToken);
    }
}
