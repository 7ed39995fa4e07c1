namespace GARVOLIX
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchRunStepLaborModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("personnelId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("personnelName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PersonnelName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("plannedType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PlannedType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunStepLaborModelStatus? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lastTransactionDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastTransactionDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("actualRuntimeMinutes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ActualRuntimeMinutes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("scheduledStartDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStartDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("scheduledEndDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledEndDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isUsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsUsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isDeleted", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsDeleted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isSpecific", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSpecific { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("batchTemplateStepLaborId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateStepLaborId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("runBy", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunBy { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("notes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("endDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? EndDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("startDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? StartDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QualificationLinkId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QualificationLinkId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ActualRuntimeInSeconds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ActualRuntimeInSeconds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunStepLaborModelResponseCode? ResponseCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchRunStepEquipmentModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FacilityAssetId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityAssetId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FacilityAssetName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FacilityAssetName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PlannedType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PlannedType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsUsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsUsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ActualRuntimeInSeconds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ActualRuntimeInSeconds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Isdeleted", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Isdeleted { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchRunStepResourceModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchTemplateStepResourceId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateStepResourceId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PlannedAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PlannedAmount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InOut", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InOut { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AmountUsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmountUsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AmountGenerated", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmountGenerated { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AmountRejected", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmountRejected { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InventoryItemTypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InventoryItemTypeName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InventoryItemTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeQuantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InventoryItemTypeQuantity { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeHeldQuantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InventoryItemTypeHeldQuantity { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeCategory", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InventoryItemTypeCategory { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UnitOfMeasurementId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UnitOfMeasurementId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UnitOfMeasurementName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnitOfMeasurementName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UnitOfMeasurementSymbol", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnitOfMeasurementSymbol { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AdditionalDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InternalBatchRunStepResourceModel AdditionalDetails { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContentDetail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContentModel ContentDetail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunStepResourceModelResponseCode? ResponseCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class InternalBatchRunStepResourceModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResourceId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResourceId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsUsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsUsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ContentModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("contentManagerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contentType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContentModelContentType? ContentType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contentHexString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContentHexString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contentUrl", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContentUrl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("originalFileName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalFileName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contentNote", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContentNote { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunStepParameterId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepParameterId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContentModelResponseCode? ResponseCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
}
