// DTOs of the web API that the app uses and the repository lacks, in the generated style of the files beside it.
// Members are those the app reads or sets.
using Newtonsoft.Json;

namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class AuthenticationRequest
    {
        [JsonProperty("userName", NullValueHandling = NullValueHandling.Ignore)]
        public string UserName { get; set; }
        [JsonProperty("password", NullValueHandling = NullValueHandling.Ignore)]
        public string Password { get; set; }
        [JsonProperty("personnelQrCode", NullValueHandling = NullValueHandling.Ignore)]
        public string PersonnelQrCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BaseModel
    {
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public BaseModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class LoginResult
    {
        [JsonProperty("personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        [JsonProperty("authorizationToken", NullValueHandling = NullValueHandling.Ignore)]
        public string AuthorizationToken { get; set; }
        [JsonProperty("userType", NullValueHandling = NullValueHandling.Ignore)]
        public int? UserType { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public LoginResultResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class PersonnelListModel
    {
        [JsonProperty("personnelList", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PersonnelModel> PersonnelList { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public PersonnelListModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepInstructionListModel
    {
        [JsonProperty("instructionList", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepInstructionModel> InstructionList { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepInstructionListModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepInstructionModel
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("details", NullValueHandling = NullValueHandling.Ignore)]
        public string Details { get; set; }
        [JsonProperty("instructionType", NullValueHandling = NullValueHandling.Ignore)]
        public int? InstructionType { get; set; }
        [JsonProperty("originalFileName", NullValueHandling = NullValueHandling.Ignore)]
        public string OriginalFileName { get; set; }
        [JsonProperty("contentUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string ContentUrl { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepParameterListModel
    {
        [JsonProperty("checklistType", NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepParameterListModelChecklistType? ChecklistType { get; set; }
        [JsonProperty("checklistImageUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string ChecklistImageUrl { get; set; }
        [JsonProperty("batchRunStepParameterList", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepParameterModel> BatchRunStepParameterList { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepParameterListModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepParameterModel
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("batchRunStepId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
        [JsonProperty("batchTemplateStepParameterId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateStepParameterId { get; set; }
        [JsonProperty("batchTemplateId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }
        [JsonProperty("parameterType", NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepParameterModelParameterType? ParameterType { get; set; }
        [JsonProperty("expectedValue", NullValueHandling = NullValueHandling.Ignore)]
        public string ExpectedValue { get; set; }
        [JsonProperty("actualValue", NullValueHandling = NullValueHandling.Ignore)]
        public string ActualValue { get; set; }
        [JsonProperty("templateNotes", NullValueHandling = NullValueHandling.Ignore)]
        public string TemplateNotes { get; set; }
        [JsonProperty("optionList", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> OptionList { get; set; }
        [JsonProperty("toleranceInfo", NullValueHandling = NullValueHandling.Ignore)]
        public ToleranceInfoModel ToleranceInfo { get; set; }
        [JsonProperty("contentManagerId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }
        [JsonProperty("xmlParameters", NullValueHandling = NullValueHandling.Ignore)]
        public string XmlParameters { get; set; }
        [JsonProperty("approvalInfo", NullValueHandling = NullValueHandling.Ignore)]
        public object ApprovalInfo { get; set; }
        [JsonProperty("dataTable", NullValueHandling = NullValueHandling.Ignore)]
        public object DataTable { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ToleranceInfoModel
    {
        [JsonProperty("upperBoundValue", NullValueHandling = NullValueHandling.Ignore)]
        public double? UpperBoundValue { get; set; }
        [JsonProperty("lowerBoundValue", NullValueHandling = NullValueHandling.Ignore)]
        public double? LowerBoundValue { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepParameterTransactionRequest
    {
        [JsonProperty("personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        [JsonProperty("parameterValue", NullValueHandling = NullValueHandling.Ignore)]
        public string ParameterValue { get; set; }
        [JsonProperty("notes", NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }
        [JsonProperty("approvalAction", NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepParameterTransactionRequestApprovalAction? ApprovalAction { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepTransactionRequest
    {
        [JsonProperty("_personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? _personnelId { get; set; }
        [JsonProperty("_managerUserId", NullValueHandling = NullValueHandling.Ignore)]
        public int? _managerUserId { get; set; }
        [JsonProperty("_transactionReasonId", NullValueHandling = NullValueHandling.Ignore)]
        public int? _transactionReasonId { get; set; }
        [JsonProperty("_notes", NullValueHandling = NullValueHandling.Ignore)]
        public string _notes { get; set; }
        [JsonProperty("_pauseStepForLastUser", NullValueHandling = NullValueHandling.Ignore)]
        public bool? _pauseStepForLastUser { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepResourceTransactionRequest
    {
        [JsonProperty("batchRunStepId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
        [JsonProperty("batchRunStepResourceId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepResourceId { get; set; }
        [JsonProperty("inventoryItemTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public int? InventoryItemTypeId { get; set; }
        [JsonProperty("personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        [JsonProperty("notes", NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }
        [JsonProperty("usedQuantity", NullValueHandling = NullValueHandling.Ignore)]
        public double? UsedQuantity { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChangeJigAllocationRequest
    {
        [JsonProperty("userId", NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }
        [JsonProperty("jigBarcode", NullValueHandling = NullValueHandling.Ignore)]
        public string JigBarcode { get; set; }
        [JsonProperty("note", NullValueHandling = NullValueHandling.Ignore)]
        public string Note { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class JigAllocationResponse
    {
        [JsonProperty("isStepEquipmentChangeAllowed", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsStepEquipmentChangeAllowed { get; set; }
        [JsonProperty("currentFaName", NullValueHandling = NullValueHandling.Ignore)]
        public string CurrentFaName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistItemModel
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        [JsonProperty("parentItemId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentItemId { get; set; }
        [JsonProperty("checklistId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ChecklistId { get; set; }
        [JsonProperty("templateId", NullValueHandling = NullValueHandling.Ignore)]
        public int? TemplateId { get; set; }
        [JsonProperty("group", NullValueHandling = NullValueHandling.Ignore)]
        public string Group { get; set; }
        [JsonProperty("displayIndex", NullValueHandling = NullValueHandling.Ignore)]
        public int? DisplayIndex { get; set; }
        [JsonProperty("serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }
        [JsonProperty("contentManagerId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public int? Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistRelationshipAttachmentModel
    {
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public ChecklistRelationshipAttachmentModelType? Type { get; set; }
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistRelationshipAttachmentRequest
    {
        [JsonProperty("checklistId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ChecklistId { get; set; }
        [JsonProperty("checklistRelationId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ChecklistRelationId { get; set; }
        [JsonProperty("attachmentType", NullValueHandling = NullValueHandling.Ignore)]
        public ChecklistRelationshipAttachmentRequestAttachmentType? AttachmentType { get; set; }
        [JsonProperty("personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistRelationshipModel
    {
        [JsonProperty("batchRunId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
        [JsonProperty("batchRunName", NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public ChecklistRelationshipModelStatus? Status { get; set; }
        [JsonProperty("readyCount", NullValueHandling = NullValueHandling.Ignore)]
        public int? ReadyCount { get; set; }
        [JsonProperty("runningCount", NullValueHandling = NullValueHandling.Ignore)]
        public int? RunningCount { get; set; }
        [JsonProperty("closedCount", NullValueHandling = NullValueHandling.Ignore)]
        public int? ClosedCount { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ContentListModel
    {
        [JsonProperty("contentList", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContentModel> ContentList { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ContentListModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ContentManagerRequest
    {
        [JsonProperty("contentManagerId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }
        [JsonProperty("fileHexString", NullValueHandling = NullValueHandling.Ignore)]
        public string FileHexString { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class FileUploadRequest
    {
        [JsonProperty("contentManagerId", NullValueHandling = NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }
        [JsonProperty("fileType", NullValueHandling = NullValueHandling.Ignore)]
        public FileUploadRequestFileType? FileType { get; set; }
        [JsonProperty("fileName", NullValueHandling = NullValueHandling.Ignore)]
        public string FileName { get; set; }
        [JsonProperty("fileHexString", NullValueHandling = NullValueHandling.Ignore)]
        public string FileHexString { get; set; }
        [JsonProperty("personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        [JsonProperty("uploadCategory", NullValueHandling = NullValueHandling.Ignore)]
        public FileUploadRequestUploadCategory? UploadCategory { get; set; }
        [JsonProperty("batchRunStepParameterId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepParameterId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GARVOLIXMobileJigStatusReportModel
    {
        [JsonProperty("ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }
        [JsonProperty("MACHINE_NAME", NullValueHandling = NullValueHandling.Ignore)]
        public string MACHINE_NAME { get; set; }
        [JsonProperty("MODULE_NAME", NullValueHandling = NullValueHandling.Ignore)]
        public string MODULE_NAME { get; set; }
        [JsonProperty("MODULE_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? MODULE_ID { get; set; }
        [JsonProperty("JIG_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? JIG_ID { get; set; }
        [JsonProperty("STEP_STATUS", NullValueHandling = NullValueHandling.Ignore)]
        public int? STEP_STATUS { get; set; }
        [JsonProperty("JIG", NullValueHandling = NullValueHandling.Ignore)]
        public string JIG { get; set; }
        [JsonProperty("HEADINGS", NullValueHandling = NullValueHandling.Ignore)]
        public string HEADINGS { get; set; }
        [JsonProperty("USER_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? USER_ID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GARVOLIXMobileModuleStatusReportModel
    {
        [JsonProperty("MODULE_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? MODULE_ID { get; set; }
        [JsonProperty("MODULE_NAME", NullValueHandling = NullValueHandling.Ignore)]
        public string MODULE_NAME { get; set; }
        [JsonProperty("STEP_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? STEP_ID { get; set; }
        [JsonProperty("STEP_STATUS", NullValueHandling = NullValueHandling.Ignore)]
        public int? STEP_STATUS { get; set; }
        [JsonProperty("STEP_NAME", NullValueHandling = NullValueHandling.Ignore)]
        public string STEP_NAME { get; set; }
        [JsonProperty("QUALIFICATION_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? QUALIFICATION_ID { get; set; }
        [JsonProperty("QUALIFICATION_NAME", NullValueHandling = NullValueHandling.Ignore)]
        public string QUALIFICATION_NAME { get; set; }
        [JsonProperty("USER_ID", NullValueHandling = NullValueHandling.Ignore)]
        public int? USER_ID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GARVOLIXProductionSummaryReportModel
    {
        [JsonProperty("LEVEL", NullValueHandling = NullValueHandling.Ignore)]
        public int? LEVEL { get; set; }
        [JsonProperty("TOTAL_MODULE_NOT_STARTED", NullValueHandling = NullValueHandling.Ignore)]
        public int? TOTAL_MODULE_NOT_STARTED { get; set; }
        [JsonProperty("TOTAL_MODULE_IN_PROGRESS", NullValueHandling = NullValueHandling.Ignore)]
        public int? TOTAL_MODULE_IN_PROGRESS { get; set; }
        [JsonProperty("TOTAL_MODULE_COMPLETED", NullValueHandling = NullValueHandling.Ignore)]
        public int? TOTAL_MODULE_COMPLETED { get; set; }
        [JsonProperty("TOTAL_SITE_RECEIVED", NullValueHandling = NullValueHandling.Ignore)]
        public int? TOTAL_SITE_RECEIVED { get; set; }
        [JsonProperty("STORED_IN_GARVOLIX", NullValueHandling = NullValueHandling.Ignore)]
        public int? STORED_IN_GARVOLIX { get; set; }
        [JsonProperty("VALUE", NullValueHandling = NullValueHandling.Ignore)]
        public int? VALUE { get; set; }
        [JsonProperty("NAME", NullValueHandling = NullValueHandling.Ignore)]
        public string NAME { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class InventoryItemTypeModel
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        [JsonProperty("quantity", NullValueHandling = NullValueHandling.Ignore)]
        public double? Quantity { get; set; }
        [JsonProperty("heldQuantity", NullValueHandling = NullValueHandling.Ignore)]
        public double? HeldQuantity { get; set; }
        [JsonProperty("category", NullValueHandling = NullValueHandling.Ignore)]
        public string Category { get; set; }
        [JsonProperty("unitOfMeasurementId", NullValueHandling = NullValueHandling.Ignore)]
        public int? UnitOfMeasurementId { get; set; }
        [JsonProperty("unitOfMeasurementName", NullValueHandling = NullValueHandling.Ignore)]
        public string UnitOfMeasurementName { get; set; }
        [JsonProperty("unitOfMeasurementSymbol", NullValueHandling = NullValueHandling.Ignore)]
        public string UnitOfMeasurementSymbol { get; set; }
        [JsonProperty("contentDetail", NullValueHandling = NullValueHandling.Ignore)]
        public ContentModel ContentDetail { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class IssueCountModel
    {
        [JsonProperty("allDefects", NullValueHandling = NullValueHandling.Ignore)]
        public int? AllDefects { get; set; }
        [JsonProperty("myDefects", NullValueHandling = NullValueHandling.Ignore)]
        public int? MyDefects { get; set; }
        [JsonProperty("assigned", NullValueHandling = NullValueHandling.Ignore)]
        public int? Assigned { get; set; }
        [JsonProperty("resolved", NullValueHandling = NullValueHandling.Ignore)]
        public int? Resolved { get; set; }
        [JsonProperty("draft", NullValueHandling = NullValueHandling.Ignore)]
        public int? Draft { get; set; }
        [JsonProperty("closed", NullValueHandling = NullValueHandling.Ignore)]
        public int? Closed { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class IssueTypeRequest
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        [JsonProperty("issueTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public int? IssueTypeId { get; set; }
        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        [JsonProperty("personnelId", NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        [JsonProperty("salesOrderId", NullValueHandling = NullValueHandling.Ignore)]
        public int? SalesOrderId { get; set; }
        [JsonProperty("issueTypeIds", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> IssueTypeIds { get; set; }
    }

    // Envelopes: ResponseData with ResponseCode (1 success) and ResponseMessage.
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseListOfBatchRunStepLaborModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepLaborModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfBatchRunStepLaborModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfBatchRunStepEquipmentModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepEquipmentModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfBatchRunStepEquipmentModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfJigAllocationResponse
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public JigAllocationResponse ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfJigAllocationResponseResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfBoolean
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public bool? ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfBooleanResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfListOfBatchRunStepResourceModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepResourceModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfListOfBatchRunStepResourceModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfBatchRunStepResourceModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepResourceModel ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfBatchRunStepResourceModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfBoolean
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public bool? ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfBooleanResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfInt32
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public int? ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfInt32ResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfInventoryItemTypeModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<InventoryItemTypeModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfInventoryItemTypeModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfInventoryItemTypeModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public InventoryItemTypeModel ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfInventoryItemTypeModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfGARVOLIXDefectSummaryReportModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<GARVOLIXDefectSummaryReportModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfGARVOLIXDefectSummaryReportModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfListOfGARVOLIXMobileJigStatusReportModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<GARVOLIXMobileJigStatusReportModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfListOfGARVOLIXMobileJigStatusReportModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfListOfGARVOLIXMobileModuleStatusReportModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<GARVOLIXMobileModuleStatusReportModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfListOfGARVOLIXMobileModuleStatusReportModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<GARVOLIXProductionSummaryReportModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfChecklistItemModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistItemModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfChecklistItemModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfChecklistRelationshipAttachmentModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistRelationshipAttachmentModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfChecklistRelationshipAttachmentModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfChecklistModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfChecklistModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfIssueTypeModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IssueTypeModel> ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfIssueTypeModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfIssueCountModel
    {
        [JsonProperty("ResponseData", NullValueHandling = NullValueHandling.Ignore)]
        public IssueCountModel ResponseData { get; set; }
        [JsonProperty("ResponseCode", NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfIssueCountModelResponseCode? ResponseCode { get; set; }
        [JsonProperty("ResponseMessage", NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    // Only element or property types of DTOs no call uses.
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunsDeliveryOrderModel { }
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class CustomSqlColumnModel { }
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class EquipmentDetailModel { }
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class FilterGroupModel { }
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ParameterDetailModel { }
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResourceDetailModel { }
}
