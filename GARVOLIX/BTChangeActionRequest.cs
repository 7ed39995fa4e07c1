namespace GARVOLIX
{
    /// <summary>Base workflow change action request.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BTChangeActionRequest
    {
        /// <summary>Gets or sets the request data.</summary>
        [Newtonsoft.Json.JsonProperty("RequestData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkflowRequest RequestData { get; set; }

        /// <summary>Gets or sets the change action type.</summary>
        [Newtonsoft.Json.JsonProperty("ChangeActionType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChangeActionType { get; set; }

        /// <summary>Gets or sets the requestor type.</summary>
        [Newtonsoft.Json.JsonProperty("RequestorType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RequestorType { get; set; }

        /// <summary>Gets or sets the change target type.</summary>
        [Newtonsoft.Json.JsonProperty("ChangeTargetType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChangeTargetType { get; set; }

        /// <summary>Gets or sets the workflow ID.</summary>
        [Newtonsoft.Json.JsonProperty("BatchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        /// <summary>Gets or sets the type of the workflow.</summary>
        [Newtonsoft.Json.JsonProperty("WorkFlowType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BTChangeActionRequestWorkFlowType? WorkFlowType { get; set; }

        /// <summary>Gets or sets the user ID of the workflow requester.</summary>
        [Newtonsoft.Json.JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId { get; set; }

        [Newtonsoft.Json.JsonProperty("CurrentClient", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrentClient { get; set; }
    }
}
