namespace GARVOLIX
{
    /// <summary>Model containing the response result.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfWorkflowDisplayModel
    {
        /// <summary>Gets or sets the actual response data.</summary>
        [Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkflowDisplayModel ResponseData { get; set; }

        /// <summary>Gets or sets the response code.</summary>
        [Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfWorkflowDisplayModelResponseCode? ResponseCode { get; set; }

        /// <summary>Get or sets the response message.</summary>
        [Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
}
