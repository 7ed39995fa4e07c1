namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfSchedulerViewResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SchedulerViewResult ResponseData { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<ResultModelOfSchedulerViewResultResponseCode> ResponseCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
}
