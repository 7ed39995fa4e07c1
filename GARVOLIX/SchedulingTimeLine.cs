using Newtonsoft.Json;
using System.Collections.Generic;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class SchedulingTimeLine 
    {
        [JsonProperty("timeLineIndex", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TimeLineIndex { get; set; }
    
        [JsonProperty("timeLineType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingTimeLineTimeLineType? TimeLineType { get; set; }
    
        [JsonProperty("timeSlots", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<SchedulingTimeSlot> TimeSlots { get; set; }
    }
}
