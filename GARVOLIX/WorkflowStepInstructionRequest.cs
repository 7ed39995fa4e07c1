namespace GARVOLIX {
    
    
    /// <summary>
    /// A Workflow Step Instruction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowStepInstructionRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? StepId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InstructionId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? InstructionId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InstructionGuidId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string InstructionGuidId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InstructionName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string InstructionName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContentManagerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ContentManagerId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Details", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Details { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InstructionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public WorkflowStepInstructionRequestInstructionType? InstructionType { get; set; }
        
        /// <summary>
        /// Sets the time the step instruction is shown during runner execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DisplayDurationInSecond", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? DisplayDurationInSecond { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChangeTargetType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? ChangeTargetType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FileDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public WorkflowFileUploadRequest FileDetails { get; set; }
    }
    
    
}
