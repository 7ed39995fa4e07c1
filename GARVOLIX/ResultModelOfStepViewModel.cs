namespace GARVOLIX
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfStepViewModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public StepViewModel ResponseData { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfStepViewModelResponseCode? ResponseCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class StepViewModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchStepInfoModel StepDetails { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunInfoModel BatchRunDetails { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepLabors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepLaborModel> StepLabors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepEquipments", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepEquipmentModel> StepEquipments { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StepResources", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepResourceModel> StepResources { get; set; }
    
    }
}
