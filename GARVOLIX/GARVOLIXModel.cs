/*
 * Holds data passed to and from a JSON service as plain Newtonsoft.Json property bags, with no
 * behaviour of their own. Delivery requests stand alone. Module status entries and transaction
 * reasons arrive inside wrappers that add a response code and message. Four scheduling requests
 * repeat the same batch run fields, three of them also nest a shared settings object, and a
 * separate result type reports how a schedule run went. Every property is nullable, and every
 * mapping uses Required.Default with NullValueHandling.Ignore, so any member may be missing when
 * read and null members are left out when written. The alias roots System.Collections.Generic at
 * global, so the ICollection properties resolve even if a nearer System name exists.
 */
using System_Collections_Generic = global::System.Collections.Generic;

namespace GARVOLIX
{
    /// <summary>
    /// Flat record tying a delivery to its sales order, its requester, a batch run and a delivery
    /// order, each given as a numeric id plus a display string. Because null members are dropped on
    /// write, an instance with only Id = 5 set serializes to {"Id":5}. A reader that lacks a key
    /// leaves that property null rather than failing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DeliveryRequestModel 
    {
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("SalesOrderId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalesOrderId { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("SalesOrderName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesOrderName { get; set; }
    
        /// <summary>
        /// DeliveryDate, DeliveryRequestDate and ActualDeliveryDate are DateTimeOffset?, so each
        /// keeps its UTC offset. Under default settings Newtonsoft writes them as ISO 8601 text
        /// with that offset, and comparing two of them compares instants rather than wall-clock
        /// readings.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("DeliveryDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? DeliveryDate { get; set; }
    
        /// <summary>
        /// The requester id and DeliveryRequestBy are independent properties. Nothing keeps the
        /// name in step with the id, so setting one leaves the other as it was.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("DeliveryRequestById", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryRequestById { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("DeliveryRequestBy", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryRequestBy { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("DeliveryRequestDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? DeliveryRequestDate { get; set; }
    
        /// <summary>
        /// BatchRunId and BatchRunName follow the same id-plus-name pattern and are not checked
        /// against each other.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("BatchRunId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("BatchRunName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ActualDeliveryDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? ActualDeliveryDate { get; set; }
    
        /// <summary>
        /// A nullable value type: a missing or null key leaves it null, so check HasValue before
        /// reading it. Its JSON form follows that type's own definition and any converters the
        /// serializer is given.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("DeliveryOrderStatus", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryRequestModelDeliveryOrderStatus? DeliveryOrderStatus { get; set; }
    
        /// <summary>
        /// DeliveryOrderNumber is a string beside the int? id, so leading zeros or letters in the
        /// number survive a round trip unchanged.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("DeliveryOrderId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryOrderId { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("DeliveryOrderNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryOrderNumber { get; set; }
    }
    
    /// <summary>
    /// Response envelope holding a collection of ModuleStatusModel entries plus a code and a
    /// message. ResponseData is null, not empty, when its key is missing, so enumerate it only
    /// after a null check. An empty JSON array gives an empty collection instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfModuleStatusModel 
    {
        /// <summary>
        /// Declared as ICollection with a setter and no initializer, so it starts out null. On read
        /// Newtonsoft fills it with a List of ModuleStatusModel.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ResponseData", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System_Collections_Generic.ICollection<ModuleStatusModel> ResponseData { get; set; }
    
        /// <summary>
        /// The code sits beside the payload without being linked to it. A reply may carry data, a
        /// code, both or neither, and this class accepts each case.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ResponseCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfModuleStatusModelResponseCode? ResponseCode { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ResponseMessage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    /// <summary>
    /// One status entry for a batch run: its id and name, a numeric status, a WIP count, and an
    /// issue name and number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ModuleStatusModel 
    {
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("BatchRunId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("BatchRunName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    
        /// <summary>
        /// A bare int?, unlike the typed status on DeliveryRequestModel. Any integer the service
        /// sends is accepted, and no meaning is attached to it here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("BatchRunStatus", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStatus { get; set; }
    
        /// <summary>
        /// Null means the count was absent, which is not the same as 0. When adding counts across
        /// entries, decide how to treat null explicitly, for example with GetValueOrDefault.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("WIPCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WIPCount { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("IssueName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssueName { get; set; }
    
        /// <summary>
        /// IssueNumber is text, so codes with leading zeros or separators are kept exactly as
        /// received.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("IssueNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssueNumber { get; set; }
    }
    
    /// <summary>
    /// Wrapper for a list of transaction reasons. Its list key is camelCase while ResponseCode and
    /// ResponseMessage are PascalCase. Each attribute fixes its JSON name, so renaming a C#
    /// property leaves the wire name unchanged, and writing uses exactly the name given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TransactionReasonListModel 
    {
        /// <summary>
        /// On read, Newtonsoft tries the exact name first and then a case-insensitive match, so a
        /// PascalCase TransactionReasonList key would also fill this property. As with
        /// ResponseData, a missing key leaves it null rather than empty.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionReasonList", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System_Collections_Generic.ICollection<TransactionReasonModel> TransactionReasonList { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ResponseCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public TransactionReasonListModelResponseCode? ResponseCode { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ResponseMessage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    /// <summary>
    /// A single reason entry. Its data keys start in lower case, while its own ResponseCode and
    /// ResponseMessage use PascalCase. Each item can therefore carry a status separate from the
    /// wrapper's, and nothing here relates the two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TransactionReasonModel 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        /// <summary>
        /// ReasonType, ReasonDetail and ReasonCode are free text with no length, format or
        /// allowed-value check.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("reasonType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReasonType { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("reasonDetail", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReasonDetail { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("reasonCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReasonCode { get; set; }
    
        /// <summary>
        /// The image value arrives as one string and stays one. This class neither checks that it
        /// holds hex digits nor converts it to bytes, and a missing key leaves it null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("reasonImageHexString", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReasonImageHexString { get; set; }
    
        /// <summary>
        /// A per-item status code, kept apart from the list wrapper's own ResponseCode. Read
        /// whichever level the caller needs; they are not merged.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ResponseCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public TransactionReasonModelResponseCode? ResponseCode { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ResponseMessage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    /// <summary>
    /// Request to move one batch run step to a new time window. The step is identified by
    /// BatchRunId, BatchTemplateId and BatchRunStepId, and the request also carries the settings
    /// that govern the move.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class RescheduleStepRequest
    {
        /// <summary>
        /// Start and end are set independently. Nothing here checks that NewEndTime falls after
        /// NewStartTime, and either one left null is omitted from the JSON.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("NewStartTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? NewStartTime { get; set; }

        [global::Newtonsoft.Json.JsonProperty("NewEndTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? NewEndTime { get; set; }

        /// <summary>
        /// Holds a reference, so one SchedulingSettingRequestModel can be shared by several
        /// requests, and changing it later changes what each of them serializes. When null, the key
        /// is omitted entirely rather than written as an empty object.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("schedulingSetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SchedulingSettingRequestModel SchedulingSetting { get; set; }

        /// <summary>
        /// UserId, BatchRunId, BatchTemplateId, BatchRunStepId and BatchRunName are repeated in
        /// each of the four scheduling requests with no shared base type. A field meant to be
        /// common must be added to each class by hand.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    }

    /// <summary>
    /// Option block nested in the reschedule and change-step requests. Its bool? flags have three
    /// states: true and false are written as JSON booleans, while null drops the key, so the
    /// receiving side sees no value rather than false.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SchedulingSettingRequestModel
    {
        /// <summary>
        /// ConflictResolveOption, RunningBatchRunHandleOption and StepRunTimeChangeMode are plain
        /// int? codes. Any integer is accepted and written as a number, with no enum or range check
        /// in this class.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("conflictResolveOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ConflictResolveOption { get; set; }

        [global::Newtonsoft.Json.JsonProperty("runningBatchRunHandleOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunningBatchRunHandleOption { get; set; }

        [global::Newtonsoft.Json.JsonProperty("stepRunTimeChangeMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StepRunTimeChangeMode { get; set; }

        [global::Newtonsoft.Json.JsonProperty("enforceResourceConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EnforceResourceConstraint { get; set; }

        /// <summary>
        /// Six constraint flags form a machine group and a personnel group, each covering working
        /// hours, off hours and usage schedule. Each flag is independent, so setting only the
        /// machine group leaves the personnel flags null and absent from the JSON.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("useMachineWorkingHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseMachineWorkingHourConstraint { get; set; }

        [global::Newtonsoft.Json.JsonProperty("useMachineOffHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseMachineOffHourConstraint { get; set; }

        [global::Newtonsoft.Json.JsonProperty("useMachineUsageScheduleConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseMachineUsageScheduleConstraint { get; set; }

        [global::Newtonsoft.Json.JsonProperty("usePersonnelWorkingHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UsePersonnelWorkingHourConstraint { get; set; }

        [global::Newtonsoft.Json.JsonProperty("usePersonnelOffHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UsePersonnelOffHourConstraint { get; set; }

        [global::Newtonsoft.Json.JsonProperty("usePersonnelUsageScheduleConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UsePersonnelUsageScheduleConstraint { get; set; }

        /// <summary>
        /// LockBatchRunAfterScheduling, PerformForwardSchedulingIfBackwardFails and
        /// AllowReschedulingForStartedSteps are ordinary bool? flags. Like the others, they are
        /// sent only when given a value.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("lockBatchRunAfterScheduling", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LockBatchRunAfterScheduling { get; set; }

        [global::Newtonsoft.Json.JsonProperty("performForwardSchedulingIfBackwardFails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PerformForwardSchedulingIfBackwardFails { get; set; }

        /// <summary>
        /// An int?, so only whole numbers fit. The seconds unit appears in the JSON name alone, and
        /// this class does no TimeSpan conversion.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("scheduleTimeOutInSecond", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ScheduleTimeOutInSecond { get; set; }

        [global::Newtonsoft.Json.JsonProperty("allowReschedulingForStartedSteps", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowReschedulingForStartedSteps { get; set; }
    }

    /// <summary>
    /// Result of a scheduling call: a success flag, a log string and, for failures, a reason and
    /// details. ScheduleSuccessful is bool?, so a reply without that key leaves it null. Test it
    /// with == true rather than reading .Value, which throws InvalidOperationException on null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ScheduleRequestExecutionResult
    {
        [global::Newtonsoft.Json.JsonProperty("scheduleSuccessful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ScheduleSuccessful { get; set; }

        /// <summary>
        /// ExecutionLog is one string, not a list of entries, so any line structure lives inside
        /// the text.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("executionLog", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExecutionLog { get; set; }

        /// <summary>
        /// A nullable value type that is set independently of ScheduleSuccessful. The model does
        /// not force it to be present on failure or absent on success.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("scheduleFailReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ScheduleRequestExecutionResultScheduleFailReason? ScheduleFailReason { get; set; }

        [global::Newtonsoft.Json.JsonProperty("scheduleFailDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ScheduleFailDetails { get; set; }
    }

    /// <summary>
    /// Asks to replace the machine on one batch run step, optionally with a new time window and
    /// scheduling settings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ChangeStepMachineRequest
    {
        /// <summary>
        /// OldMachineId and NewMachineId are both optional. The model requires neither of them and
        /// does not require them to differ.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("OldMachineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldMachineId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("NewMachineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NewMachineId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("schedulingSetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SchedulingSettingRequestModel SchedulingSetting { get; set; }

        /// <summary>
        /// Unlike ChangeStepPersonnelRequest, this request also carries NewStartTime and
        /// NewEndTime, and each is omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("NewStartTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? NewStartTime { get; set; }

        [global::Newtonsoft.Json.JsonProperty("NewEndTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? NewEndTime { get; set; }

        [global::Newtonsoft.Json.JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    }

    /// <summary>
    /// Has the same shape as ChangeStepMachineRequest, but with personnel ids and without
    /// NewStartTime or NewEndTime, so it cannot send a time window.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ChangeStepPersonnelRequest
    {
        /// <summary>
        /// OldPersonnelId and NewPersonnelId are optional and unrelated by any check here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("OldPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldPersonnelId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("NewPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NewPersonnelId { get; set; }

        /// <summary>
        /// Holds the same kind of shared, mutable settings reference as the other requests. A null
        /// value omits the key.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("schedulingSetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SchedulingSettingRequestModel SchedulingSetting { get; set; }

        [global::Newtonsoft.Json.JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    }

    /// <summary>
    /// Request to resequence a schedule from a start time over a span of hours. Unlike the other
    /// three requests it has no schedulingSetting member, so its JSON never carries that block.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResequenceScheduleRequest
    {
        /// <summary>
        /// A whole number of hours. No end time is computed here: a caller that needs one can use
        /// StartSequenceTime.Value.AddHours(ResequenceDurationInHour.Value) after checking both
        /// have values. With a value of 24, that gives the instant one day after the start, keeping
        /// the start's offset.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("resequenceDurationInHour", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResequenceDurationInHour { get; set; }

        /// <summary>
        /// StartSequenceTime is a DateTimeOffset?, so the offset travels with it. Left null, it is
        /// omitted from the JSON.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("startSequenceTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? StartSequenceTime { get; set; }

        [global::Newtonsoft.Json.JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    }
}
