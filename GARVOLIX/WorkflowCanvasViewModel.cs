namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class WorkflowCanvasViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShortDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LongDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LongDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("flowType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<WorkflowCanvasViewModelFlowType> FlowType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsNested", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> IsNested { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Steps", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CanvasStepDTO> Steps { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Nodes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CanvasNodeDTO> Nodes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Connectors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CanvasConnectorDTO> Connectors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Checklists", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<WorkflowChecklistRequest> Checklists { get; set; }
    }
}
