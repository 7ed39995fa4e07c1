using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GARVOLIX
{
    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ScheduleReadyJobsExportModel
    {
        [JsonProperty("JobId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string JobId { get; set; }

        [JsonProperty("Customer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Customer { get; set; }

        [JsonProperty("Priority", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Priority { get; set; }

        [JsonProperty("Workflow", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Workflow { get; set; }

        [JsonProperty("StartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? StartDate { get; set; }

        [JsonProperty("Notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }

        [JsonProperty("FinishedGoodOutput", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodOutput { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkOrderRelationshipRequest
    {
        [JsonProperty("GroupId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GroupId { get; set; }

        [JsonProperty("BatchRunIdList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<WorkOrderWithIsDeleted> BatchRunIdList { get; set; }

        [JsonProperty("CreatedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? CreatedDateTime { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkOrderWithIsDeleted
    {
        [JsonProperty("GroupId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GroupId { get; set; }

        [JsonProperty("BatchRunId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [JsonProperty("IsDeleted", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsDeleted { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseObjectOfWorkOrderRelationshipRequest
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WorkOrderRelationshipRequest ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfWorkOrderRelationshipRequestResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfFinishedGoodOutputResult
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<FinishedGoodOutputResult> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfFinishedGoodOutputResultResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class FinishedGoodOutputResult
    {
        [JsonProperty("BatchRunInventoryItemRelationshipId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunInventoryItemRelationshipId { get; set; }

        [JsonProperty("BatchRunId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [JsonProperty("InventoryItemBarCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InventoryItemBarCode { get; set; }

        [JsonProperty("InventoryItemId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InventoryItemId { get; set; }

        [JsonProperty("InventoryItemName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InventoryItemName { get; set; }

        [JsonProperty("InventoryItemDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InventoryItemDescription { get; set; }

        [JsonProperty("Quantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Quantity { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchTemplateRequestModel
    {
        [JsonProperty("UserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [JsonProperty("batchTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [JsonProperty("UserSpecificRecords", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UserSpecificRecords { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfBatchTemplateInfo
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<BatchTemplateInfo> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfBatchTemplateInfoResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchTemplateInfo
    {
        [JsonProperty("ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }

        [JsonProperty("NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NAME { get; set; }

        [JsonProperty("SHORT_DESCRIPTION", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SHORT_DESCRIPTION { get; set; }

        [JsonProperty("LONG_DESCRIPTION", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LONG_DESCRIPTION { get; set; }

        [JsonProperty("RUNTIME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RUNTIME { get; set; }

        [JsonProperty("NESTED_RUNTIME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? NESTED_RUNTIME { get; set; }

        [JsonProperty("TOTAL_RUNTIME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? TOTAL_RUNTIME { get; set; }

        [JsonProperty("CREATED_BY", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CREATED_BY { get; set; }

        [JsonProperty("DATE_TIME_CREATED", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? DATE_TIME_CREATED { get; set; }

        [JsonProperty("BATCH_TEMPLATE_TYPE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BatchTemplateInfoBATCH_TEMPLATE_TYPE? BATCH_TEMPLATE_TYPE { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseObjectOfBatchTemplateDetailAndStepsResult
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BatchTemplateDetailAndStepsResult ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfBatchTemplateDetailAndStepsResultResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchTemplateDetailAndStepsResult
    {
        [JsonProperty("ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }

        [JsonProperty("NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NAME { get; set; }

        [JsonProperty("SHORT_DESCRIPTION", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SHORT_DESCRIPTION { get; set; }

        [JsonProperty("LONG_DESCRIPTION", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LONG_DESCRIPTION { get; set; }

        [JsonProperty("RUNTIME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RUNTIME { get; set; }

        [JsonProperty("CREATED_BY", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CREATED_BY { get; set; }

        [JsonProperty("CREATED_ON", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? CREATED_ON { get; set; }

        [JsonProperty("MODIFIED_ON", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? MODIFIED_ON { get; set; }

        [JsonProperty("CATEGORY", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CATEGORY { get; set; }

        [JsonProperty("STEPS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<BatchTemplateStep> STEPS { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchTemplateStep
    {
        [JsonProperty("ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }

        [JsonProperty("NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NAME { get; set; }

        [JsonProperty("RUNTIME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RUNTIME { get; set; }

        [JsonProperty("CAN_SKIP", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CAN_SKIP { get; set; }

        [JsonProperty("RUNTIME_STRING", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RUNTIME_STRING { get; set; }

        [JsonProperty("PERSONNEL_REQUIREMENT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> PERSONNEL_REQUIREMENT { get; set; }

        [JsonProperty("PERSONNEL_QUALIFICATION_REQUIREMENT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> PERSONNEL_QUALIFICATION_REQUIREMENT { get; set; }

        [JsonProperty("MACHINE_REQUIREMENT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> MACHINE_REQUIREMENT { get; set; }

        [JsonProperty("MACHINE_QUALIFICATION_REQUIREMENT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> MACHINE_QUALIFICATION_REQUIREMENT { get; set; }

        [JsonProperty("NESTED_WORKFLOW_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NESTED_WORKFLOW_ID { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseObjectOfBatchTemplateStepDetailModel
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BatchTemplateStepDetailModel ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfBatchTemplateStepDetailModelResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchTemplateStepDetailModel
    {
        [JsonProperty("ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }

        [JsonProperty("NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NAME { get; set; }

        [JsonProperty("RUNTIME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RUNTIME { get; set; }

        [JsonProperty("NOTES", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NOTES { get; set; }

        [JsonProperty("BATCH_TEMPLATE_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BATCH_TEMPLATE_ID { get; set; }

        [JsonProperty("CYCLE_TIME_SECONDS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CYCLE_TIME_SECONDS { get; set; }

        [JsonProperty("IS_SPLITTABLE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IS_SPLITTABLE { get; set; }

        [JsonProperty("IS_PRIORITY_SCHEDULING", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IS_PRIORITY_SCHEDULING { get; set; }

        [JsonProperty("INSTRUCTIONS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<InstructionDetailModel> INSTRUCTIONS { get; set; }

        [JsonProperty("PERSONNEL_REQUIREMENT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public TemplateStepPersonnelRequirement PERSONNEL_REQUIREMENT { get; set; }

        [JsonProperty("EQUIPMENT_REQUIREMENT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public TemplateStepEquipmentRequirement EQUIPMENT_REQUIREMENT { get; set; }

        [JsonProperty("CHECKLIST", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public TemplateStepChecklist CHECKLIST { get; set; }

        [JsonProperty("RESOURCES", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ResourceDetailModel> RESOURCES { get; set; }

        [JsonProperty("WEBCHECKLIST", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ChecklistModel> WEBCHECKLIST { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class InstructionDetailModel
    {
        [JsonProperty("ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }

        [JsonProperty("NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NAME { get; set; }

        [JsonProperty("DETAILS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DETAILS { get; set; }

        [JsonProperty("CONTENT_MANAGER_LINK_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CONTENT_MANAGER_LINK_ID { get; set; }

        [JsonProperty("INSTRUCTION_TYPE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public InstructionDetailModelINSTRUCTION_TYPE? INSTRUCTION_TYPE { get; set; }

        [JsonProperty("DISPLAY_DURATION_SECONDS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DISPLAY_DURATION_SECONDS { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TemplateStepPersonnelRequirement
    {
        [JsonProperty("PersonnelRequirement", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<PersonnelDetailModel> PersonnelRequirement { get; set; }

        [JsonProperty("QualificationRequirement", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<QualificationDetailModel> QualificationRequirement { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TemplateStepEquipmentRequirement
    {
        [JsonProperty("EquipmentRequirement", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<EquipmentDetailModel> EquipmentRequirement { get; set; }

        [JsonProperty("QualificationRequirement", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<QualificationDetailModel> QualificationRequirement { get; set; }
    }

    [GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TemplateStepChecklist
    {
        [JsonProperty("Parameters", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ParameterDetailModel> Parameters { get; set; }
    }
}
