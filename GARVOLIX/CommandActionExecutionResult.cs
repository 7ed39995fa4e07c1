namespace GARVOLIX {
    
    
    /// <summary>
    /// Result of a Command Action execution.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CommandActionExecutionResult {
        
        /// <summary>
        /// True if the execution is successful, False if otherwise.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("executionSuccessful", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? ExecutionSuccessful { get; set; }
        
        /// <summary>
        /// Result of the execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("executionResultDataSource", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public DataSource ExecutionResultDataSource { get; set; }
        
        /// <summary>
        /// Log of the execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("executionLog", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public ExecutionLog ExecutionLog { get; set; }
        
        /// <summary>
        /// List of entities that are added through the execution in key(type)-value(id) format.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("addedEntityList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<TupleOfWBChangeTargetTypeAndInt32> AddedEntityList { get; set; }
        
        /// <summary>
        /// List of exceptions that are caught during execution.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("caughtExceptionList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<object> CaughtExceptionList { get; set; }
    }
    
    
}
