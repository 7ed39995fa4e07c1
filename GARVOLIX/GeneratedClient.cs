namespace GARVOLIX
{
    using System = global::System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfDictionaryOfStringAndString 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> ResponseData { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfDictionaryOfStringAndStringResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfBatchRunInfoModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunInfoModel ResponseData { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfBatchRunInfoModelResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunInfoModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunTemplateId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunTemplateName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunTemplateName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStatus { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunScheduledStartDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunScheduledStartDateTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunActualStartTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunActualStartTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunActualEndTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunActualEndTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunScheduledTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunScheduledTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunPriority", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunPriority { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BatchRunQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SaleSchedulingId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SaleSchedulingId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SaleSchedulingName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SaleSchedulingName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SaleSchedulingNotes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SaleSchedulingNotes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SaleSchedulingStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SaleSchedulingStartDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SaleSchedulingEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SaleSchedulingEndDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("POSQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? POSQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("POSDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? POSDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("UnitOfMeasureSymbol", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnitOfMeasureSymbol { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SalesText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesText { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PO_Number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PO_Number { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PO_Priority", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PO_Priority { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunSteps", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchStepInfoModel> BatchRunSteps { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryOrderId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryOrderNumber { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryOrderStatus { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchStepInfoModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("batchStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchStepId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchStepTemplateName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchStepTemplateName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchStepTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchStepTemplateId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Status { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ScheduledStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStart { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ScheduledEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledEnd { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ActualStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ActualStart { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ActualEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ActualEnd { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("RunTimeInMinutes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RunTimeInMinutes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfBatchRunInfoModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunInfoModel> ResponseData { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfBatchRunInfoModelResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfBatchRunViewModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunViewModel ResponseData { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfBatchRunViewModelResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunViewModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunInfoModel BatchRunDetails { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchrunQrCodeScanRequest 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("qrCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QrCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("personnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunStepModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("expectedStartDateTtime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ExpectedStartDateTtime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("splitStepExpectedEndDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SplitStepExpectedEndDateTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("startDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? StartDateTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("endDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? EndDateTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("personnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("batchTemplateStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateStepId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("index", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Index { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunStepModelStatus? Status { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ganttColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GanttColor { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("useDefaultRunTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseDefaultRunTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customRunTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CustomRunTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("actualRuntimeInSeconds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ActualRuntimeInSeconds { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isDeleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsDeleted { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("instruction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Instruction { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("inUse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? InUse { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("timesheetProfileId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TimesheetProfileId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customCurrentValuesDataTimingLinkId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CustomCurrentValuesDataTimingLinkId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customExpectedMinTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CustomExpectedMinTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customExpectedMaxTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CustomExpectedMaxTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("completedQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CompletedQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("forwardedQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ForwardedQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("rejectedQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RejectedQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("reworkQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ReworkQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("workInProgressQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? WorkInProgressQuantity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("stepImageHexString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StepImageHexString { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("stepImageUrl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StepImageUrl { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isQaQcStep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsQaQcStep { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isLastStep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLastStep { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunStepModelResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseListOfBatchRunStepModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepModel> ResponseData { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GenericResponseListOfBatchRunStepModelResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfChecklistBatchRunScanModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistBatchRunScanModel ResponseData { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfChecklistBatchRunScanModelResponseCode? ResponseCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }

}
