namespace GARVOLIX {
    
    
    /// <summary>
    /// KeyValuePair which stores the type of change target, and the id
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TupleOfWBChangeTargetTypeAndInt32 {
        
        /// <summary>
        /// The change target type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("m_Item1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public TupleOfWBChangeTargetTypeAndInt32M_Item1? M_Item1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("m_Item2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? M_Item2 { get; set; }
    }
    
    
}
