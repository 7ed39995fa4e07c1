namespace GARVOLIX
{
    using System = global::System;
    /// <summary>A Workflow canvas connector.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CanvasConnectorDTO
    {
        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("GuidId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GuidId { get; set; }

        [Newtonsoft.Json.JsonProperty("ParentBatchTemplateStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentBatchTemplateStepId { get; set; }

        [Newtonsoft.Json.JsonProperty("ParentBatchTemplateStepGuidId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ParentBatchTemplateStepGuidId { get; set; }

        [Newtonsoft.Json.JsonProperty("ParentBatchTemplateNodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentBatchTemplateNodeId { get; set; }

        [Newtonsoft.Json.JsonProperty("ParentBatchTemplateNodeGuidId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ParentBatchTemplateNodeGuidId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChildBatchTemplateStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChildBatchTemplateStepId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChildBatchTemplateStepGuidId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChildBatchTemplateStepGuidId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChildBatchTemplateNodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChildBatchTemplateNodeId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChildBatchTemplateNodeGuidId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChildBatchTemplateNodeGuidId { get; set; }
    }
}
