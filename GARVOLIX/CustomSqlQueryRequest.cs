namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class CustomSqlQueryRequest
    {
        [Newtonsoft.Json.JsonPropertyAttribute("UserId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> UserId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ViewType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<CustomSqlQueryRequestViewType> ViewType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SqlQuery", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SqlQuery { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UseInnerJoinWithCustomQuery", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> UseInnerJoinWithCustomQuery { get; set; }
    }
}
