namespace GARVOLIX {
    using GARVOLIX;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class FilterGroupResourceModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("FilterExpression", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FilterExpression { get; set; }
    }
}
