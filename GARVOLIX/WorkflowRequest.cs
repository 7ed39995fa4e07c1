using System;

namespace GARVOLIX
{
    using System = global::System;

    /// <summary>Workflow Request object</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowRequest
    {
        /// <summary>Get or sets the workflow ID</summary>
        [Newtonsoft.Json.JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        /// <summary>Get or sets the workflow name.</summary>
        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>Get or sets the workflow short description.</summary>
        [Newtonsoft.Json.JsonProperty("ShortDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortDescription { get; set; }

        /// <summary>Get or sets the workflow long description.</summary>
        [Newtonsoft.Json.JsonProperty("LongDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LongDescription { get; set; }

        /// <summary>Get or sets the group by criteria.</summary>
        [Newtonsoft.Json.JsonProperty("GroupBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GroupBy { get; set; }

        /// <summary>Get or sets the category.</summary>
        [Newtonsoft.Json.JsonProperty("Category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Category { get; set; }

        /// <summary>Get or sets the type.</summary>
        [Newtonsoft.Json.JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkflowRequestType? Type { get; set; }

        /// <summary>Get or sets the run type.</summary>
        [Newtonsoft.Json.JsonProperty("RunType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkflowRequestRunType? RunType { get; set; }

        /// <summary>Get or sets the master bill of material ID.</summary>
        [Newtonsoft.Json.JsonProperty("BomId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BomId { get; set; }

        /// <summary>Get or sets the finished good inventory item type ID.</summary>
        [Newtonsoft.Json.JsonProperty("InventoryItemTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InventoryItemTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("IsLocked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLocked { get; set; }

        [Newtonsoft.Json.JsonProperty("Runtime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Runtime { get; set; }
    }

}
