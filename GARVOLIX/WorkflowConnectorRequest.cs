namespace GARVOLIX {
    
    
    /// <summary>
    /// A Workflow Connector.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowConnectorRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ParentStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ParentStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChildNodeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChildNodeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChildStepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChildStepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ParentNodeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ParentNodeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string GuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ParentStepGuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string ParentStepGuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChildNodeGuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string ChildNodeGuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChildStepGuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string ChildStepGuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ParentNodeGuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string ParentNodeGuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
    }
    
    
}
