using System.Collections.Generic;
using Newtonsoft.Json;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class BatchRunScheduleInfo 
    {
        [JsonProperty("batchRunId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }
    
        [JsonProperty("batchRunName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }
    
        [JsonProperty("batchRunPriority", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunPriority { get; set; }
    
        [JsonProperty("BatchRunStepScheduleList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ScheduleInfo> BatchRunStepScheduleList { get; set; }
    
        [JsonProperty("customInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object CustomInfo { get; set; }
    }
}
