namespace GARVOLIX {
    
    
    /// <summary>
    /// A Workflow Node.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowNodeRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string GuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("X", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? X { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Y", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Y { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
    }
    
    
}
