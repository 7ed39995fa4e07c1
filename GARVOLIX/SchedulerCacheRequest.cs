using Newtonsoft.Json;
using System;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class SchedulerCacheRequest 
    {
        [JsonProperty("sessionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SessionId { get; set; }
    
        [JsonProperty("userId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }
    
        [JsonProperty("schedulerViewType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SchedulerViewType { get; set; }
    
        [JsonProperty("filterStartTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? FilterStartTime { get; set; }
    
        [JsonProperty("filterEndTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? FilterEndTime { get; set; }
    
        [JsonProperty("filterGroupName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FilterGroupName { get; set; }
    
        [JsonProperty("filterValues", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FilterValues { get; set; }
    
        [JsonProperty("viewDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ViewDate { get; set; }
    
        [JsonProperty("timeScale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TimeScale { get; set; }
    
        [JsonProperty("timeScaleCaption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TimeScaleCaption { get; set; }
    
        [JsonProperty("intervalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IntervalCount { get; set; }
    
        [JsonProperty("appointmentViewType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AppointmentViewType { get; set; }
    
        [JsonProperty("intervalStartTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? IntervalStartTime { get; set; }
    
        [JsonProperty("intervalEndTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? IntervalEndTime { get; set; }
    
        [JsonProperty("searchString", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SearchString { get; set; }
    }
}
