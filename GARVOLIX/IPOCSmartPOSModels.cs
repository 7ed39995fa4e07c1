namespace GARVOLIX
{
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IPOCSPOSModel
    {
        [JsonProperty("ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ID { get; set; }
        
        [JsonProperty("POSOrderNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string POSOrderNumber { get; set; }

        [JsonProperty("PlantCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlantCode { get; set; }

        [JsonProperty("ScheduledStartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStartDate { get; set; }

        [JsonProperty("ScheduledEndDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledEndDate { get; set; }

        [JsonProperty("TotalCommitmentDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? TotalCommitmentDate { get; set; }

        [JsonProperty("FinishedGoodProductionEndDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? FinishedGoodProductionEndDate { get; set; }

        [JsonProperty("RawMaterialAvailableDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? RawMaterialAvailableDate { get; set; }

        [JsonProperty("BasicFinishedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? BasicFinishedDate { get; set; }

        [JsonProperty("BasicStartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? BasicStartDate { get; set; }

        [JsonProperty("CustomerID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CustomerID { get; set; }

        [JsonProperty("CustomerClassification", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerClassification { get; set; }

        [JsonProperty("CustomerCountry", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCountry { get; set; }

        [JsonProperty("CustomerCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }

        [JsonProperty("CustomerName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerName { get; set; }

        [JsonProperty("SalesOrderNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SalesOrderNumber { get; set; }

        [JsonProperty("SalesOrderItem", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SalesOrderItem { get; set; }

        [JsonProperty("RawDataJson", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RawDataJson { get; set; }

        [JsonProperty("BatchTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [JsonProperty("BatchTemplateId1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId1 { get; set; }

        [JsonProperty("BatchTemplateId2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId2 { get; set; }

        [JsonProperty("IsMissingComponent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsMissingComponent { get; set; }

        [JsonProperty("BOMModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IPOCSBOMModel BOMModel { get; set; }

        [JsonProperty("ListOfCSPOSStepModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IPOCSPOSStepModel> ListOfCSPOSStepModel { get; set; }

        [JsonProperty("FinishedGoodProcessOrderNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodProcessOrderNumber { get; set; }

        [JsonProperty("SalesOrderItemProductionMemo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SalesOrderItemProductionMemo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IPOCSBOMModel
    {
        [JsonProperty("BOMID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BOMID { get; set; }

        [JsonProperty("BOMName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BOMName { get; set; }

        [JsonProperty("FinishedGoodId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FinishedGoodId { get; set; }

        [JsonProperty("FinishedGoodNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodNumber { get; set; }

        [JsonProperty("FinishedGoodDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodDescription { get; set; }

        [JsonProperty("FinishedGoodBatchNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodBatchNumber { get; set; }

        [JsonProperty("RecipeGroup", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RecipeGroup { get; set; }

        [JsonProperty("FinishedGoodResinTemperature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? FinishedGoodResinTemperature { get; set; }

        [JsonProperty("ScrapQuantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ScrapQuantity { get; set; }

        [JsonProperty("MixerCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MixerCode { get; set; }

        [JsonProperty("ExtruderCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExtruderCode { get; set; }

        [JsonProperty("UnitOfMeasure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UnitOfMeasure { get; set; }

        [JsonProperty("ColorCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ColorCode { get; set; }

        [JsonProperty("ToneCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ToneCode { get; set; }

        [JsonProperty("CarrierCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CarrierCode { get; set; }

        [JsonProperty("MachineSelectionType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineSelectionType { get; set; }

        [JsonProperty("MachineSelectionCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineSelectionCode { get; set; }

        [JsonProperty("ListOfMaterial", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IPOCSMaterialModel> ListOfMaterial { get; set; }

        [JsonProperty("OrderQuantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? OrderQuantity { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IPOCSPOSStepModel
    {
        [JsonProperty("StepId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StepId { get; set; }

        [JsonProperty("StepName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StepName { get; set; }

        [JsonProperty("StepStartDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? StepStartDateTime { get; set; }

        [JsonProperty("StepEndDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? StepEndDateTime { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IPOCSMaterialModel
    {
        [JsonProperty("MaterialID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaterialID { get; set; }

        [JsonProperty("RequiredQuantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RequiredQuantity { get; set; }

        [JsonProperty("MaterialBatchNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialBatchNumber { get; set; }

        [JsonProperty("MaterialNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialNumber { get; set; }

        [JsonProperty("MaterialDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialDescription { get; set; }

        [JsonProperty("RequiredUnitOfMeasure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequiredUnitOfMeasure { get; set; }

        [JsonProperty("MaterialGroup", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialGroup { get; set; }

        [JsonProperty("MaterialReservationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialReservationNumber { get; set; }

        [JsonProperty("MaterialItemNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? MaterialItemNumber { get; set; }

        [JsonProperty("FeederFAId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FeederFAId { get; set; }

        [JsonProperty("FeederFAName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FeederFAName { get; set; }

        [JsonProperty("IntermediateProcessOrderNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IntermediateProcessOrderNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfBatchRunInfo
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunInfo> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ResultModelOfListOfBatchRunInfoResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CustomColumnQueryRequestModel
    {
        [JsonProperty("query", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Query { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseObjectOfDataTable
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfDataTableResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BaseRequestModel
    {
        [JsonProperty("UserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }
        
        [JsonProperty("CurrentClient", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CurrentClient { get; set; }

        [JsonProperty("UserSpecificRecords", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UserSpecificRecords { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseObjectOfBatchRunModel
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunDto ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfBatchRunModelResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfScheduleReadyJobInfoResult
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ScheduleReadyJobInfoResult> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfScheduleReadyJobInfoResultResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ScheduleReadyJobInfoResult
    {
        [JsonProperty("BatchRunId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [JsonProperty("BatchRunName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }

        [JsonProperty("BatchRunStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ScheduleReadyJobInfoResultBatchRunStatus? BatchRunStatus { get; set; }

        [JsonProperty("JobNotes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string JobNotes { get; set; }

        [JsonProperty("BatchTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [JsonProperty("SaleSchedulingId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SaleSchedulingId { get; set; }

        [JsonProperty("SaleSchedulingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SaleSchedulingName { get; set; }

        [JsonProperty("SaleSchedulingStartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? SaleSchedulingStartDate { get; set; }

        [JsonProperty("SaleSchedulingEndDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? SaleSchedulingEndDate { get; set; }

        [JsonProperty("InventoryItemName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InventoryItemName { get; set; }

        [JsonProperty("InventoryItemDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InventoryItemDescription { get; set; }

        [JsonProperty("DocumentNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }

        [JsonProperty("scheduledStartDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStartDateTime { get; set; }

        [JsonProperty("GroupId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GroupId { get; set; }

        [JsonProperty("Priority", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Priority { get; set; }

        [JsonProperty("CustomerName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerName { get; set; }

        [JsonProperty("Quantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Quantity { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfCustomFieldItemViewModel
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomFieldItemViewModel> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfCustomFieldItemViewModelResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GenericResponseListOfScheduleReadyJobsExportModel
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ScheduleReadyJobsExportModel> ResponseData { get; set; }

        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseListOfScheduleReadyJobsExportModelResponseCode? ResponseCode { get; set; }

        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
}
