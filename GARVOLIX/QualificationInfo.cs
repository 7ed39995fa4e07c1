using Newtonsoft.Json;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class QualificationInfo 
    {
        [JsonProperty("qualificationId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QualificationId { get; set; }
    
        [JsonProperty("qualificationName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QualificationName { get; set; }
    
        [JsonProperty("qualificationTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QualificationTypeId { get; set; }
    
        [JsonProperty("qualificationTypeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QualificationTypeName { get; set; }
    
        [JsonProperty("qualificationDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QualificationDescription { get; set; }
    }
}
