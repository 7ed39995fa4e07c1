using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SchedulingSetting 
    {

        [JsonProperty("conflictResolveOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingSettingConflictResolveOption? ConflictResolveOption { get; set; }

        [JsonProperty("runningBatchRunHandleOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingSettingRunningBatchRunHandleOption? RunningBatchRunHandleOption { get; set; }

        [JsonProperty("stepRescheduleMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingSettingStepRescheduleMode? StepRescheduleMode { get; set; }

        [JsonProperty("stepRunTimeChangeMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingSettingStepRunTimeChangeMode? StepRunTimeChangeMode { get; set; }

        [JsonProperty("prioritizedScheduleStepKeyword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrioritizedScheduleStepKeyword { get; set; }

        [JsonProperty("enforceResourceConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? EnforceResourceConstraint { get; set; }

        [JsonProperty("useMachineWorkingHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UseMachineWorkingHourConstraint { get; set; }

        [JsonProperty("useMachineOffHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UseMachineOffHourConstraint { get; set; }

        [JsonProperty("useMachineUsageScheduleConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UseMachineUsageScheduleConstraint { get; set; }

        [JsonProperty("usePersonnelWorkingHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UsePersonnelWorkingHourConstraint { get; set; }

        [JsonProperty("usePersonnelOffHourConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UsePersonnelOffHourConstraint { get; set; }

        [JsonProperty("usePersonnelUsageScheduleConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UsePersonnelUsageScheduleConstraint { get; set; }

        [JsonProperty("lockBatchRunAfterScheduling", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? LockBatchRunAfterScheduling { get; set; }

        [JsonProperty("currentfinishedGoodNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CurrentfinishedGoodNumber { get; set; }

        [JsonProperty("performForwardSchedulingIfBackwardFails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? PerformForwardSchedulingIfBackwardFails { get; set; }

        [JsonProperty("scheduleTimeOutInSecond", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ScheduleTimeOutInSecond { get; set; }

        [JsonProperty("allowReschedulingForStartedSteps", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? AllowReschedulingForStartedSteps { get; set; }

        [JsonProperty("excludeExtruders", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? ExcludeExtruders { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class StartScheduleRequest 
    {

        [JsonProperty("ClientName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ClientName { get; set; }

        [JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [JsonProperty("ScheduleList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ScheduleByStartEndTimeRequest> ScheduleList { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ScheduleByStartEndTimeRequest 
    {

        [JsonProperty("ScheduleTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduleTime { get; set; }


        [JsonProperty("ScheduleType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ScheduleType { get; set; }


        [JsonProperty("scheduleSuccessful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? ScheduleSuccessful { get; set; }


        [JsonProperty("scheduleFailDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ScheduleFailDetails { get; set; }


        [JsonProperty("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }


        [JsonProperty("Priority", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Priority { get; set; }


        [JsonProperty("Customer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Customer { get; set; }


        [JsonProperty("Workflow", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Workflow { get; set; }


        [JsonProperty("SalesSchedulingId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SalesSchedulingId { get; set; }

        [JsonProperty("InventoryItemTypesList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<GenericInventoryItemTypeModel> InventoryItemTypesList { get; set; }


        [JsonProperty("Checklists", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistModel> Checklists { get; set; }


        [JsonProperty("CustomizedItemFieldsList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomFieldItemViewModel> CustomizedItemFieldsList { get; set; }

        [JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }


        [JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }


        [JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }


        [JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }


        [JsonProperty("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericInventoryItemTypeModel 
    {

        [JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }


        [JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }


        [JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }


        [JsonProperty("Quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Quantity { get; set; }


        [JsonProperty("IsDeleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsDeleted { get; set; }


        [JsonProperty("Action", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Action { get; set; }


        [JsonProperty("BatchRunInventoryItemRelationshipId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunInventoryItemRelationshipId { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CustomFieldItemViewModel 
    {
        [JsonProperty("Key", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Key { get; set; }


        [JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }


        [JsonProperty("Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }


        [JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }


        [JsonProperty("DataType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DataType { get; set; }


        [JsonProperty("ColLength", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ColLength { get; set; }


        [JsonProperty("PlaceHolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlaceHolder { get; set; }


        [JsonProperty("OldKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OldKey { get; set; }


        [JsonProperty("IsLocked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsLocked { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfScheduleByStartEndTimeRequest 
    {
        [JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ScheduleByStartEndTimeRequest> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfScheduleByStartEndTimeRequestResponseCode? ResponseCode { get; set; }


        /// <summary>
        /// Information of the response.
        /// </summary>
        [JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SchedulingRequestModel 
    {

        [JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }


        [JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }


        [JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }


        [JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }


        [JsonProperty("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseObjectOfString 
    {
        [JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfStringResponseCode? ResponseCode { get; set; }


        /// <summary>
        /// Information of the response.
        /// </summary>
        [JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ManualRescheduleBatchRunRequest 
    {

        [JsonProperty("userId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [JsonProperty("scheduleRequestList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunManualScheduleRequest> ScheduleRequestList { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchRunManualScheduleRequest 
    {

        [JsonProperty("batchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }


        [JsonProperty("batchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }


        [JsonProperty("extruderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ExtruderId { get; set; }


        [JsonProperty("mixerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MixerId { get; set; }


        [JsonProperty("rawMaterialAvailableDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? RawMaterialAvailableDate { get; set; }


        [JsonProperty("finishedGoodEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? FinishedGoodEndDate { get; set; }

        [JsonProperty("scheduleSetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingSetting ScheduleSetting { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfScheduleRequestExecutionResult 
    {
        [JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ScheduleRequestExecutionResult> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfScheduleRequestExecutionResultResponseCode? ResponseCode { get; set; }


        /// <summary>
        /// Information of the response.
        /// </summary>
        [JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfBatchRunInfoModel 
    {
        [JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunInfoModel2> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfBatchRunInfoModelResponseCode? ResponseCode { get; set; }


        /// <summary>
        /// Information of the response.
        /// </summary>
        [JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchRunInfoModel2 
    {

        [JsonProperty("batchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }


        [JsonProperty("batchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }


        [JsonProperty("batchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }


        [JsonProperty("finishedGoodNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodNumber { get; set; }


        [JsonProperty("finishedGoodDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodDescription { get; set; }


        [JsonProperty("orderQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? OrderQuantity { get; set; }


        [JsonProperty("recipeGorup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RecipeGorup { get; set; }


        [JsonProperty("customerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerName { get; set; }


        [JsonProperty("customerCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }


        [JsonProperty("rawMaterialAvailableDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? RawMaterialAvailableDate { get; set; }


        [JsonProperty("finishedGoodEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? FinishedGoodEndDate { get; set; }


        [JsonProperty("extrusionNeeded", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? ExtrusionNeeded { get; set; }


        [JsonProperty("mixingNeeded", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? MixingNeeded { get; set; }


        [JsonProperty("lastFailReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LastFailReason { get; set; }


        [JsonProperty("lastFailDetail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LastFailDetail { get; set; }


        [JsonProperty("lastFailDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastFailDateTime { get; set; }

        [JsonProperty("availableExtruderList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> AvailableExtruderList { get; set; }

        [JsonProperty("availableMixeRList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> AvailableMixeRList { get; set; }

    }

}
