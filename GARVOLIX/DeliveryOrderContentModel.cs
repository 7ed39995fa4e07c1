/*
 * Holds one content entry of a delivery order as a plain JSON data object with no logic of its
 * own; Newtonsoft.Json reads and writes each property under the key named in its attribute. Every
 * value-type property is nullable, and every attribute uses Required.Default with
 * NullValueHandling.Ignore. A missing or null key therefore leaves the property null on reading,
 * and a null property is left out on writing.
 */
namespace GARVOLIX {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DeliveryOrderContentModel {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryOrderId { get; set; }

        /// <summary>
        /// ContentType and ContentUpdateType are nullable enums, so null means the key was absent
        /// or null in the JSON, which is distinct from the enum's zero member.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryOrderContentModelContentType? ContentType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Value { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ContentUpdateType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryOrderContentModelContentUpdateType? ContentUpdateType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("UpdatedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UpdatedById { get; set; }
    }

}
