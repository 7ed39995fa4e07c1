using System.Collections.Generic;
using Newtonsoft.Json;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class GenericResponseObjectOfDictionaryOfInt32AndString 
    {
        [JsonProperty("ResponseData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, string> ResponseData { get; set; }
    
        [JsonProperty("ResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public GenericResponseObjectOfDictionaryOfInt32AndStringResponseCode? ResponseCode { get; set; }
    
        [JsonProperty("ResponseMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    
    }
}
