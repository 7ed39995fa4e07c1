using System;
using Newtonsoft.Json;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ViewScheduleRequest 
    {
        [JsonProperty("startTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? StartTime { get; set; }
    
        [JsonProperty("endTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? EndTime { get; set; }
    
        [JsonProperty("userId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserId { get; set; }
    
        [JsonProperty("UserSpecificRecords", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UserSpecificRecords { get; set; }
    
        [JsonProperty("filterGroupName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FilterGroupName { get; set; }
    
        [JsonProperty("filterValues", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FilterValues { get; set; }
    
        [JsonProperty("cacheRequest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulerCacheRequest CacheRequest { get; set; }
    }
}
