namespace GARVOLIX {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class StepLog {
        
        /// <summary>
        /// Time stamp of the log.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("logTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.DateTimeOffset? LogTime { get; set; }
        
        /// <summary>
        /// Level of the log.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("logLevel", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? LogLevel { get; set; }
        
        /// <summary>
        /// Type of the log.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("logType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string LogType { get; set; }
        
        /// <summary>
        /// Detail of the log.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("logDetail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string LogDetail { get; set; }
    }
    
    
}
