using Newtonsoft.Json;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfSchedulerViewResult 
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulerViewResult ResponseData { get; set; }
    
        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfSchedulerViewResultResponseCode? ResponseCode { get; set; }
    
        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
}
