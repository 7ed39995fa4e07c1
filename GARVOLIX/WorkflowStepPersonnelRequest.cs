namespace GARVOLIX {
    
    
    /// <summary>
    /// A Workflow Step Personnel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowStepPersonnelRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("btslId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? BtslId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PersonnelId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? PersonnelId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QualificationId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? QualificationId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QualificationAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? QualificationAmount { get; set; }
        
        /// <summary>
        /// Is the work step personnel requirement specific to given personnel.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSpecific", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? IsSpecific { get; set; }
        
        /// <summary>
        /// Is the work step personnel requirement locked during runner execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsLocked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? IsLocked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
    }
    
    
}
