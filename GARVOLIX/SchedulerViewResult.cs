using System.Collections.Generic;
using Newtonsoft.Json;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class SchedulerViewResult 
    {
        [JsonProperty("MachineList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<MachineScheduleInfo> MachineList { get; set; }
    
        [JsonProperty("BatchRunList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<BatchRunScheduleInfo> BatchRunList { get; set; }
    }
}
