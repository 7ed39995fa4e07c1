/*
 * Integration tests that drive the app's generated API clients against an in-process web server
 * and check response codes, messages and the stored state that later calls read back. xUnit builds
 * a new instance of the class for each test, so every test starts its own server through the field
 * initializer and stops it in Dispose. Tests share no data. Client<T> builds each client with a
 * new HttpClient and points it at that instance's base URL. Plain HttpClient calls cover routes
 * the clients do not wrap, such as content downloads, the notification trigger and the report
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Api;
using GARVOLIX;
using GARVOLIX.Clients;
using GARVOLIX.Models;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace GARVOLIX.Tests.Api
{
    /// <summary>The app's own clients against the API stand-in, started in-process on a free port with a fresh seed.</summary>
    public class ApiTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the server already exists when
        /// the constructor asks it for its base URL.
        /// </summary>
        readonly WebApplication server = ApiServer.Start();
        readonly string baseUrl;

        public ApiTests() => baseUrl = ApiServer.BaseUrl(server);

        /// <summary>
        /// Dispose is synchronous, so the stop is awaited by blocking. xUnit calls it after each
        /// test, which keeps the next test's server from seeing this one's changes.
        /// </summary>
        public void Dispose() => server.StopAsync().GetAwaiter().GetResult();

        T Client<T>() where T : ClientBase
        {
            // Activator.CreateInstance picks the constructor of T that takes an HttpClient. A
            // client type without one throws MissingMethodException here, before any request is
            // sent.
            var client = (T)Activator.CreateInstance(typeof(T), new HttpClient());
            // BaseUrl is set after construction, so every call of the returned client goes to this
            // test's server rather than to any default address.
            client.BaseUrl = baseUrl;
            return client;
        }

        [Fact]
        public async Task Login_accepts_the_right_password_or_badge_and_refuses_a_wrong_password()
        {
            var people = Client<PersonnelClient>();
            // A correct user name and password give code _1, person 12, user type 2 and a
            // non-empty token. The id from that answer is then used to read the person's record.
            var ok = await people.ValidatePersonnelLoginAsync(new AuthenticationRequest { UserName = "manager", Password = "manager123" });
            Assert.Equal(LoginResultResponseCode._1, ok.ResponseCode);
            Assert.Equal(12, ok.PersonnelId);
            Assert.Equal(2, (int)ok.UserType);
            Assert.False(string.IsNullOrEmpty(ok.AuthorizationToken));
            Assert.Equal("Lim", (await people.GetPersonnelByIdAsync(ok.PersonnelId.Value)).LastName);

            // A badge login sends only the QR code, with no user name or password, and still
            // resolves to a person (14) and a user type (4).
            var badge = await people.ValidatePersonnelQrCodeLoginAsync(new AuthenticationRequest { PersonnelQrCode = "P-0014" });
            Assert.Equal((14, 4), (badge.PersonnelId.Value, (int)badge.UserType));

            // A wrong password for a known user is not an HTTP failure. The call returns normally,
            // with code _0 and the message the app displays.
            var refused = await people.ValidatePersonnelLoginAsync(new AuthenticationRequest { UserName = "manager", Password = "worker123" });
            Assert.Equal(LoginResultResponseCode._0, refused.ResponseCode);
            Assert.Equal("The user name or password is incorrect.", refused.ResponseMessage);
        }

        [Fact]
        public async Task Starting_pausing_and_ending_work_change_the_step_and_labour_status()
        {
            var steps = Client<BatchRunStepClient>();
            var scan = Client<ScanQrCode2Client>();
            // These local helpers re-read the step status and a person's labour status from the
            // server after each action, so every assertion checks stored state rather than the
            // action's own reply.
            async Task<int> Status(int id) => (int)(await steps.GetBatchRunStepByIdWithContentAsUrlAsync(id)).Status;
            async Task<int> Labour(int step, int person) => (int)(await Client<PersonnelClient>().GetPersonnelBatchRunStepLaborStatusAsync(
                new PersonnelStepLaborRequest { BatchRunStepId = step, PersonnelId = person })).ResponseData.Status;

            // Two people start the same step. Only the first start is checked for code _1; the
            // second just adds a second worker.
            Assert.Equal(BaseModelResponseCode._1, (await steps.StartBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 11 })).ResponseCode);
            await steps.StartBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 12 });
            // The work-order scan lists steps for personnel 11. Step 1001 shows status 3 while it
            // runs, and person 11's labour status is 4.
            var listed = await scan.WithStepListAsync(new BatchrunQrCodeScanRequest { QrCode = "wo101", PersonnelId = 11 });
            Assert.Equal(3, (int)listed.ResponseData.Single(s => s.Id == 1001).Status);
            Assert.Equal(4, await Labour(1001, 11));

            // One of two pauses: the step runs on; pausing for the last user pauses the step.
            await steps.PauseBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 11, _transactionReasonId = 1 });
            // The tuple's awaits run left to right. After one of the two workers pauses, that
            // worker's labour becomes 6 and the step stays at 3.
            Assert.Equal((6, 3), (await Labour(1001, 11), await Status(1001)));
            await steps.PauseBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 12, _transactionReasonId = 2 });
            Assert.Equal(6, await Status(1001));
            // Pausing person 11 a second time is refused with code _0, because that person is
            // paused, not working.
            var notRunning = await steps.PauseBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 11, _transactionReasonId = 1 });
            Assert.Equal((BaseModelResponseCode._0, "Wei Tan is not working on Wall framing."), (notRunning.ResponseCode, notRunning.ResponseMessage));

            // The step is done when nobody runs or pauses it any more; then the next step is ready.
            await steps.EndBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 11, _notes = "boards fixed" });
            // Ending by one worker sets that worker's labour to 7, but the step stays at 6 while
            // the other is still paused on it.
            Assert.Equal((7, 6), (await Labour(1001, 11), await Status(1001)));
            await steps.EndBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 12 });
            // Once the second worker ends, the step is at 5 and step 1002 moves to 2.
            Assert.Equal((5, 2), (await Status(1001), await Status(1002)));
            // The notes sent with person 11's end are stored on that person's labour record, not
            // on the step.
            Assert.Equal("boards fixed", (await steps.GetBatchRunStepLaborsAsync(1001)).ResponseData.Single(l => l.PersonnelId == 11).Notes);
            // Starting a completed step is refused with a message that names the step.
            var again = await steps.StartBatchRunStepAsync(1001, new BatchRunStepTransactionRequest { _personnelId = 11 });
            Assert.Equal("Wall framing is already completed.", again.ResponseMessage);
        }

        [Fact]
        public async Task Saved_values_are_read_back_and_a_QA_step_is_done_only_when_every_parameter_passes()
        {
            var steps = Client<BatchRunStepClient>();
            var parameters = Client<BatchRunStepParameterClient>();
            // Every value is saved as personnel 13, so the later refreshes for personnel 13 judge
            // the same entries.
            async Task Save(int id, string value) => await parameters.EditBatchRunStepParameterByIdAsync(id, new BatchRunStepParameterTransactionRequest { PersonnelId = 13, ParameterValue = value });

            await Save(4011, "2800");
            await Save(4012, "good");
            await Save(4013, "3.5");
            // Parameter 4014 gets an approval action from personnel 12 instead of a value.
            await parameters.EditBatchRunStepParameterByIdAsync(4014, new BatchRunStepParameterTransactionRequest { PersonnelId = 12, ApprovalAction = (BatchRunStepParameterTransactionRequestApprovalAction)1 });
            // The checklist fetch returns checklist type _2 and the value saved for 4011.
            var list = await steps.GetBatchRunStepChecklist2Async(1002);
            Assert.Equal(BatchRunStepParameterListModelChecklistType._2, list.ChecklistType);
            Assert.Equal("2800", list.BatchRunStepParameterList.Single(p => p.Id == 4011).ActualValue);
            Assert.NotEqual(BatchRunStepModelStatus._5, (await steps.RefreshBatchRunStepStatusAsync(1002, 13)).Status);   // 3.5 is outside -2..2

            // Replacing the out-of-range value with -1.5 is the only change before the second
            // refresh, so that one value decides whether the step reaches _5.
            await Save(4013, "-1.5");
            Assert.Equal(BatchRunStepModelStatus._5, (await steps.RefreshBatchRunStepStatusAsync(1002, 13)).Status);

            // A checklist's values are kept per checklist instance; closing it marks it done.
            var checklists = Client<ChecklistClient>();
            // Each value names its checklist (51), checklist instance (relation 501) and
            // item-column relation (162).
            var values = new List<ChecklistValueTransactionRequest> { new() { ChecklistId = 51, ChecklistRelationId = 501, ChecklistItem_ItemColumnRelationId = 162, ChecklistValue = "Fail", PersonnelId = 13, Notes = "gap at joint" } };
            // The call with final argument 3 succeeds. Afterwards instance 501 reads back status
            // _5, and a later call with argument 1 is refused.
            Assert.Equal(ResultModelOfBooleanResponseCode._1, (await checklists.UpdateChecklistItemsValuesAsync(1, values, 3)).ResponseCode);
            var items = (await checklists.GetGARVOLIXChecklistItemsWithValuesAsync(51, 501)).ResponseData;
            // Item 62 shows the saved value, comment and the name of personnel 13 as last updater.
            Assert.Equal(("Fail", "gap at joint", "Raj Kumar"), items.Where(i => i.Id == 62).Select(i => (i.ChecklistValue, i.ChecklistValueComments, i.LastUpdatedByName)).Single());
            // Instance 503 of the same checklist still has no value for item 62, so values saved
            // under 501 do not leak into it.
            Assert.Null((await checklists.GetGARVOLIXChecklistItemsWithValuesAsync(51, 503)).ResponseData.Single(i => i.Id == 62).ChecklistValue);
            Assert.Equal(ChecklistModelStatus._5, (await checklists.GetChecklistsByRelationTypeAsync(101, 1)).ResponseData.Single(c => c.ChecklistRelationId == 501).Status);
            var reopened = await checklists.UpdateChecklistItemsValuesAsync(1, values, 1);
            Assert.Equal("Checklist Module QA checklist is already closed.", reopened.ResponseMessage);
        }

        [Fact]
        public async Task Failures_answer_code_0_with_the_message_the_app_shows_and_instructions_answer_0_on_success()
        {
            // An unknown work order is not an HTTP error. It answers code _0 with a message naming
            // the order.
            var unknown = await Client<ScanQrCode2Client>().WithStepListAsync(new BatchrunQrCodeScanRequest { QrCode = "wo999", PersonnelId = 11 });
            Assert.Equal((GenericResponseListOfBatchRunStepModelResponseCode._0, "Work order wo999 is not known."), (unknown.ResponseCode, unknown.ResponseMessage));
            // An unknown jig barcode is refused the same way, and the message quotes the barcode.
            var jig = await Client<BatchRunStepClient>().ChangeJigAllocationAsync(1001, new ChangeJigAllocationRequest { UserId = 12, JigBarcode = "NOPE" });
            Assert.Equal("Jig NOPE is not known.", jig.ResponseMessage);

            // InstructionsViewModel counts code 0 as success.
            var instructions = await Client<BatchRunStepClient>().GetBatchRunStepInstruction2Async(1001);
            // Unlike the other calls in these tests, a successful instruction fetch carries code
            // _0.
            Assert.Equal(BatchRunStepInstructionListModelResponseCode._0, instructions.ResponseCode);
            // An instruction of type 4 carries a relative ContentUrl. Joined to the base URL, it
            // downloads a document whose text starts with "Method statement".
            var file = instructions.InstructionList.Single(i => i.InstructionType == 4);
            Assert.StartsWith("Method statement", await new HttpClient().GetStringAsync(baseUrl + file.ContentUrl));
        }

        [Fact]
        public async Task A_defect_moves_through_its_statuses_and_its_uploaded_image_is_served()
        {
            var issues = Client<IssueClient>();
            // A new defect sent with one file entry whose ContentManagerId is 0 comes back with a
            // positive id assigned to that entry.
            var added = await issues.AddIssueAsync(new IssueRequest
            {
                Name = "Dent", Notes = "Dent in panel", IssueTypeId = 1, TargetItemId = 102, AssignedPersonnelId = 11, CreatedById = 12, SalesOrderId = 1,
                Status = (IssueRequestStatus)3, FileDetails = new List<FileUploadRequest> { new() { FileName = "dent.png", ContentManagerId = 0 } }
            });
            var contentId = added.ResponseData.FileDetails.Single().ContentManagerId.Value;
            Assert.True(contentId > 0);
            var bytes = Encoding.UTF8.GetBytes("picture");
            // The bytes are sent Base64-encoded in FileHexString, and the /content/{id} route
            // returns the same raw bytes.
            await Client<ContentManagerClient>().UpdateContentHexStringAsync(new ContentManagerRequest { ContentManagerId = contentId, FileHexString = Convert.ToBase64String(bytes) });
            Assert.Equal(bytes, await new HttpClient().GetByteArrayAsync($"{baseUrl}/content/{contentId}"));

            var id = added.ResponseData.Id.Value;
            // Personnel 11 now has 2 assigned defects: the seeded one and this new one.
            Assert.Equal(2, (await issues.GetWorkerDefectOverviewPageCountAsync(1, 11)).ResponseData.Assigned);   // the seeded one and this one
            // Moving straight to status 5 is refused until status 4 has been set.
            var approveEarly = await issues.UpdateIssueStatusAsync(new IssueRequest { Id = id, Status = (IssueRequestStatus)5, CreatedById = 12 });
            Assert.Equal("Only a resolved defect can be approved or rejected.", approveEarly.ResponseMessage);
            // Status 4 with notes is set by the assigned person (11). Status 5 with a signature is
            // then set by the creator (12).
            await issues.UpdateIssueStatusAsync(new IssueRequest { Id = id, Status = (IssueRequestStatus)4, Notes = "Filled and sanded", CreatedById = 11 });
            await issues.UpdateIssueStatusAsync(new IssueRequest { Id = id, Status = (IssueRequestStatus)5, ApproveSignature = "c2lnbg==", CreatedById = 12 });
            var detail = (await issues.GetIssueById2Async(id, 12)).ResponseData;
            Assert.Equal(IssueModelIssueStatus._5, detail.IssueDetails.IssueStatus);
            // the description stays on the defect; the log the app lists holds the solution, rejections and approval
            Assert.Equal("Dent in panel", detail.IssueDetails.Description);
            // The description set at creation stays on the defect. The only log entry with notes
            // is the one made by the status-4 update.
            Assert.Equal(new[] { "Filled and sanded" }, detail.Logs.Where(l => l.Notes != null).Select(l => l.Notes));
            // Personnel 12 counts this defect as closed.
            Assert.Equal(1, (await issues.GetManagerDefectStatusPageCountAsync(1, 12)).ResponseData.Closed);
            var delete = await issues.DeleteIssueByIdAsync(id);
            // Deleting the approved defect answers code _0.
            Assert.Equal(ResultModelOfBooleanResponseCode._0, delete.ResponseCode);
        }

        [Fact]
        public async Task Ending_a_step_triggers_a_notification_for_the_next_steps_personnel()
        {
            // The step has to be ended before the trigger is posted, because the trigger's filter
            // string selects the next-step personnel by current step id 1011.
            await Client<BatchRunStepClient>().EndBatchRunStepAsync(1011, new BatchRunStepTransactionRequest { _personnelId = 11 });
            var body = "{\"sourceFilterString\":{\"Next Personnel Detail\":\"[CURRENT STEP ID]  = 1011\"}}";
            // EnsureSuccessStatusCode throws on a non-2xx answer, so a rejected trigger fails the
            // test here, not at the later notification check.
            var post = await new HttpClient().PostAsync(baseUrl + "/notificationTrigger/TradeCompletionNotificationforNextStepPersonnel", new StringContent(body, Encoding.UTF8, "application/json"));
            post.EnsureSuccessStatusCode();

            var people = Client<PersonnelClient>();
            var page = await people.GetPersonnelNotificationsByIdAsync(new NotificationMessageRequest { PersonnelId = 13, PageNumber = 1, PageSize = 10 });
            // Single fails if the trigger gave personnel 13 no message or more than one.
            var note = page.ResponseData.Single();
            Assert.Contains("Final inspection is ready to start", note.MESSAGE);
            // Marking the message's ID as read is checked by fetching the same page again and
            // reading IS_READ.
            await people.MarkMessageAsReadAsync(new NotificationMessageRequest { PersonnelId = 13, MessageIds = new List<int> { note.ID.Value } });
            Assert.True((await people.GetPersonnelNotificationsByIdAsync(new NotificationMessageRequest { PersonnelId = 13, PageNumber = 1, PageSize = 10 })).ResponseData.Single().IS_READ);
        }

        [Fact]
        public async Task A_module_goes_into_one_delivery_order_and_is_locked_once_it_is_closed()
        {
            var orders = Client<SaleOrderClient>();
            // The same request object is sent twice, attaching batch run 101 with status 2 and an
            // issue signature.
            var request = new DeliveryOrderRequest { AttachedBatchRunIds = new List<int> { 101 }, Status = (DeliveryOrderRequestStatus)2, UpdateById = 12, DeliveryIssuedSignature = "c2lnbg==" };
            var id = (await orders.AddDeliveryOrderAsync(1, request)).ResponseData.Value;
            // The second add is refused, and the message quotes the new order's number as DO-{id}.
            var twice = await orders.AddDeliveryOrderAsync(1, request);
            Assert.Equal($"A-L3-01 is already in delivery order DO-{id}.", twice.ResponseMessage);
            // An open order is not returned by the closed-order lookup; only after the close does
            // it show up there.
            Assert.Empty((await orders.GetClosedDeliveryOrdersByBatchRunIdAsync(101)).ResponseData);

            await orders.CloseDeliveryOrderAsync(1, new DeliveryOrderRequest { Id = id, ReceivedBy = "Ahmad", DeliveryRecievedSignature = "c2lnbg==", UpdateById = 14 });
            Assert.Single((await orders.GetClosedDeliveryOrdersByBatchRunIdAsync(101)).ResponseData);
            var order = (await orders.GetDeliveryOrderByIdAsync(1, id, 12)).ResponseData;
            // The closed order has status _3, the receiver's name and two content entries.
            Assert.Equal((DeliveryOrderModelStatus._3, "Ahmad", 2), (order.Status, order.ReceivedBy, order.Content.Count));
            // A closed order cannot be deleted, and the message names it.
            Assert.Equal("Delivery order DO-" + id + " is closed and cannot be deleted.", (await orders.DeleteDeliveryOrderByIdAsync(1, id)).ResponseMessage);
            // The report viewer's PDF-export URL returns HTML with a table cell reading Closed.
            var page = await new HttpClient().GetStringAsync($"{baseUrl}/ReportViewer/Home?ReportID=34&Project=1&DO_No={id}&exporttopdf=true");
            Assert.Contains("<td>Closed</td>", page);
        }
    }
}
