using Newtonsoft.Json;
using System.Collections.Generic;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class MachineScheduleInfo 
    {
        [JsonProperty("machineId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MachineId { get; set; }
    
        [JsonProperty("machineName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineName { get; set; }
    
        [JsonProperty("customInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object CustomInfo { get; set; }

        [JsonProperty("machineInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MachineInfo MachineInfo { get; set; }

        [JsonProperty("machineScheduleList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ScheduleInfo> MachineScheduleList { get; set; }
    }
}
