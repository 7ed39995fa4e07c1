namespace GARVOLIX {
    
    
    /// <summary>
    /// A Work Step Resource.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowStepResourceRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("btsrId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? BtsrId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Amount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Amount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InOutType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public WorkflowStepResourceRequestInOutType? InOutType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? InventoryItemId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemTypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? InventoryItemTypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Category", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Category { get; set; }
        
        /// <summary>
        /// Is the work step resource requirement locked during runner execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsLocked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? IsLocked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UseCustomResourceQuantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? UseCustomResourceQuantity { get; set; }
    }
    
    
}
