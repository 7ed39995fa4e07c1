namespace GARVOLIX
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfBatchRunStepModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunStepModel ResponseData { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfBatchRunStepModelResponseCode? ResponseCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
}
