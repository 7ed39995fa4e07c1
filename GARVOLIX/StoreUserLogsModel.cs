namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class StoreUserLogsModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ActionType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ActionDetail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionDetail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ModuleType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> UserId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ActionResult", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionResult { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Execution_Time_In_Mili_Seconds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<long> Execution_Time_In_Mili_Seconds { get; set; }
    }
}
