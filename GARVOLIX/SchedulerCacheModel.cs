namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class SchedulerCacheModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("SchedulerViewType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> SchedulerViewType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ViewDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ViewingDetails ViewDetails { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MachineList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MachineScheduleInfo> MachineList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunScheduleInfo> BatchRunList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchedJobsList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunScheduleInfo> SearchedJobsList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchedMachinesList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MachineScheduleInfo> SearchedMachinesList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SessionId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SessionId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> UserId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UpdatedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> UpdatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastQueriedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> LastQueriedDateTime { get; set; }
    }
}
