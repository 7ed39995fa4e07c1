namespace GARVOLIX {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ExecutionLog {
        
        [Newtonsoft.Json.JsonPropertyAttribute("stepLogList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public System.Collections.Generic.ICollection<StepLog> StepLogList { get; set; }
    }
    
    
}
