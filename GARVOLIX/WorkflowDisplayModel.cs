using System.Collections.Generic;

namespace GARVOLIX
{
    /// <summary>Workflow display model.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowDisplayModel
    {
        /// <summary>Get or sets the workflow ID.</summary>
        [Newtonsoft.Json.JsonProperty("flowId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FlowId { get; set; }

        /// <summary>Get or sets the workflow type.</summary>
        [Newtonsoft.Json.JsonProperty("flowType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkflowDisplayModelFlowType? FlowType { get; set; }

        /// <summary>Get or sets the workflow name.</summary>
        [Newtonsoft.Json.JsonProperty("flowName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlowName { get; set; }

        /// <summary>Get or sets the workflow step list.</summary>
        [Newtonsoft.Json.JsonProperty("stepList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<StepDisplayModel> StepList { get; set; }

        /// <summary>Get or sets the workflow node list.</summary>
        [Newtonsoft.Json.JsonProperty("nodeList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<NodeDisplayModel> NodeList { get; set; }

        /// <summary>Get or sets the workflow edge list.</summary>
        [Newtonsoft.Json.JsonProperty("edgeList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<EdgeDisplayModel> EdgeList { get; set; }
    }
}
