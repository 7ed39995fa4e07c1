namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ViewingDetails
    {
        [Newtonsoft.Json.JsonPropertyAttribute("FilterStartDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> FilterStartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FilterEndDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> FilterEndDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FilterGroupName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FilterGroupName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FilterValues", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FilterValues { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ViewDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ViewDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeScale", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TimeScale { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeScaleCaption", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TimeScaleCaption { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IntervalCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IntervalCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AppointmentViewType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AppointmentViewType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IntervalStartTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> IntervalStartTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IntervalEndTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> IntervalEndTime { get; set; }
    }
}
