namespace GARVOLIX
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ChecklistBatchRunScanModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BR_BatchTemplateId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BR_BatchTemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Checklists", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistModel> Checklists { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepChecklists", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistModel> StepChecklists { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ChecklistModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ParentChecklistId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentChecklistId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FileNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FileNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RevisionNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RevisionNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplateStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TemplateName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CategoryId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CategoryName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CategoryName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistModelStatus? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistRelationId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistRelationId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedById", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreatedById { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedByName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreatedByName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? CreatedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalesOrderChecklistNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalesOrderChecklistNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TotalItems", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalItems { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CompletedItems", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CompletedItems { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistMappingId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistMappingId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistType { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class JobsRequest
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunIds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> BatchRunIds { get; set; }
    
    }
}
