namespace GARVOLIX {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowChangeActionRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkflowDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public WorkflowRequest WorkflowDetails { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Steps", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowStepRequest> Steps { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Nodes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowNodeRequest> Nodes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Connectors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowConnectorRequest> Connectors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Checklists", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowChecklistRequest> Checklists { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RequestorType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? RequestorType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchTemplateId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? BatchTemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkFlowType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public WorkflowChangeActionRequestWorkFlowType? WorkFlowType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? UserId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentClient", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string CurrentClient { get; set; }
    }
    
    
}
