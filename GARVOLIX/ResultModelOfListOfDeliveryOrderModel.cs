/*
 * Wraps a collection of DeliveryOrderModel items as ResponseData with a ResponseCode and a
 * ResponseMessage. It has the same three-key shape as ResultModelOfDeliveryOrderModel but its own
 * response code enum type.
 */
namespace GARVOLIX {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfDeliveryOrderModel {
        /// <summary>
        /// A missing or null ResponseData key leaves this collection null rather than empty, and
        /// callers must tell that apart from an empty list.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DeliveryOrderModel> ResponseData { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfDeliveryOrderModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

}
