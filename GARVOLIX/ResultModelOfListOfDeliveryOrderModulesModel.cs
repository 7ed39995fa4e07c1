/*
 * Wraps a collection of DeliveryOrderModulesModel batch-run entries as ResponseData with a
 * ResponseCode and a ResponseMessage, in the same three-key result shape as the other wrappers.
 */
namespace GARVOLIX {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfDeliveryOrderModulesModel {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DeliveryOrderModulesModel> ResponseData { get; set; }

        /// <summary>
        /// ResponseCode here has its own enum type, separate from the other wrappers' code types,
        /// so code shared across wrappers needs a conversion for each type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfDeliveryOrderModulesModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

}
