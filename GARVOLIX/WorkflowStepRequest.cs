namespace GARVOLIX {
    
    
    /// <summary>
    /// A Workflow Step.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowStepRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Notes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RunTimeInMinutes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? RunTimeInMinutes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string GuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("X", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? X { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Y", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Y { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkflowId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? WorkflowId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public WorkflowStepRequestStepType? StepType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CycleTimeInSeconds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? CycleTimeInSeconds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Instructions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowStepInstructionRequest> Instructions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Personnels", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowStepPersonnelRequest> Personnels { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Equipments", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowStepEquipmentRequest> Equipments { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Resources", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowStepResourceRequest> Resources { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Parameters", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowStepParameterRequest> Parameters { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Checklist", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<WorkflowChecklistRequest> Checklist { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NestedTemplateLinkId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? NestedTemplateLinkId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UseCustomStepTimeFormula", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? UseCustomStepTimeFormula { get; set; }
    }
    
    
}
