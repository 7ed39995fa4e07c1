namespace GARVOLIX {
    
    
    /// <summary>
    /// A Workflow Step Equipment.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowStepEquipmentRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("btseId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? BtseId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FacilityAssetId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? FacilityAssetId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FacilityAssetTypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? FacilityAssetTypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FacilityAssetTypeAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? FacilityAssetTypeAmount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QualificationId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? QualificationId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QualificationAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? QualificationAmount { get; set; }
        
        /// <summary>
        /// Is the work step equipment requirement specific to given facility asset.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSpecific", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? IsSpecific { get; set; }
        
        /// <summary>
        /// Is the work step equipment requirement locked during runner execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsLocked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? IsLocked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
    }
    
    
}
