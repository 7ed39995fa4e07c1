// Client of the web API's Personnel controller (api/Personnel/...), in the NSwag client style; see ClientBase.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GARVOLIX.Clients
{
    public partial class PersonnelClient : ClientBase
    {
        /// <summary>
        /// The name "Personnel" given to ClientBase is the route segment that every action string
        /// below sits under, as api/Personnel/&lt;action&gt;. The HttpClient comes from the caller,
        /// so its base address, headers and lifetime are set by the caller, not here.
        /// </summary>
        public PersonnelClient(HttpClient httpClient) : base(httpClient, "Personnel") { }

        /// <summary>
        /// The id goes as a query pair named "id", because a GET carries no body. The tuple's
        /// string is the parameter name the server receives, so renaming it here breaks the lookup
        /// even though it still compiles.
        /// </summary>
        public Task<PersonnelModel> GetPersonnelByIdAsync(int id, CancellationToken cancellationToken = default)
            => GetAsync<PersonnelModel>("GetPersonnelById", cancellationToken, ("id", id));

        /// <summary>
        /// Password login and QR-code login (next method) post the same AuthenticationRequest type
        /// and both return LoginResult. Only the action string differs, so which fields of the
        /// request matter is decided by the action chosen.
        /// </summary>
        public Task<LoginResult> ValidatePersonnelLoginAsync(AuthenticationRequest request, CancellationToken cancellationToken = default)
            => PostAsync<LoginResult>("ValidatePersonnelLogin", request, cancellationToken);

        public Task<LoginResult> ValidatePersonnelQrCodeLoginAsync(AuthenticationRequest request, CancellationToken cancellationToken = default)
            => PostAsync<LoginResult>("ValidatePersonnelQrCodeLogin", request, cancellationToken);

        /// <summary>
        /// Only the bare BaseModel envelope comes back, so a caller learns success or failure from
        /// its code and message and gets no data.
        /// </summary>
        public Task<BaseModel> RegisterDeviceAsync(RegisterDeviceRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("RegisterDevice", request, cancellationToken);

        /// <summary>
        /// This method takes no filter and sends only the action and the optional cancellation
        /// token.
        /// </summary>
        public Task<ResultModelOfListOfPersonnelDetailModel> GetGARVOLIXSupervisorsAsync(CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfPersonnelDetailModel>("GetGARVOLIXSupervisors", cancellationToken);

        /// <summary>
        /// qualificationName is passed on as given. A null or empty name is not checked here.
        /// </summary>
        public Task<ResultModelOfListOfPersonnelDetailModel> GetPersonnelsByQualificationNameAsync(string qualificationName, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfPersonnelDetailModel>("GetPersonnelsByQualificationName", cancellationToken, ("qualificationName", qualificationName));

        public Task<ResultModelOfListOfPersonnelDetailModel> GetPersonnelsByBatchRunIdAsync(int batchRunId, CancellationToken cancellationToken = default)
            => GetAsync<ResultModelOfListOfPersonnelDetailModel>("GetPersonnelsByBatchRunId", cancellationToken, ("batchRunId", batchRunId));

        /// <summary>
        /// This is a status lookup, yet it uses POST because its criteria travel in the request
        /// body rather than in the query.
        /// </summary>
        public Task<GenericResponseObjectOfBatchRunStepLaborModel> GetPersonnelBatchRunStepLaborStatusAsync(PersonnelStepLaborRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfBatchRunStepLaborModel>("GetPersonnelBatchRunStepLaborStatus", request, cancellationToken);

        /// <summary>
        /// Fetching notifications (here) and marking one read (next method) use the same
        /// NotificationMessageRequest type. The action string alone decides whether the call reads
        /// or changes state.
        /// </summary>
        public Task<GenericResponseObjectOfListOfNotificationMessageModel> GetPersonnelNotificationsByIdAsync(NotificationMessageRequest request, CancellationToken cancellationToken = default)
            => PostAsync<GenericResponseObjectOfListOfNotificationMessageModel>("GetPersonnelNotificationsById", request, cancellationToken);

        public Task<BaseModel> MarkMessageAsReadAsync(NotificationMessageRequest request, CancellationToken cancellationToken = default)
            => PostAsync<BaseModel>("MarkMessageAsRead", request, cancellationToken);
    }
}
