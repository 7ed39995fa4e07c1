namespace GARVOLIX
{
    /// <summary>Workflow edge model.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EdgeDisplayModel
    {
        /// <summary>Get or sets the edge ID.</summary>
        [Newtonsoft.Json.JsonProperty("edgeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EdgeId { get; set; }

        /// <summary>Get or sets the parent step ID.</summary>
        [Newtonsoft.Json.JsonProperty("parentStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentStepId { get; set; }

        /// <summary>Get or sets the child node ID.</summary>
        [Newtonsoft.Json.JsonProperty("childNodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChildNodeId { get; set; }

        /// <summary>Get or sets the child step ID.</summary>
        [Newtonsoft.Json.JsonProperty("childStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChildStepId { get; set; }

        /// <summary>Get or sets the parent node ID.</summary>
        [Newtonsoft.Json.JsonProperty("parentNodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentNodeId { get; set; }
    }
}
