/*
 * Describes one batch run attached to a delivery order. It joins the order's id, number and status
 * with the run's id, name, status and its scheduled and actual times, plus a checklist count and
 * delivery request data. It is the element type of DeliveryOrderModel.AttachedBatchRuns and of
 * ResultModelOfListOfDeliveryOrderModulesModel.ResponseData. Like the other models, it only
 * carries values that Newtonsoft.Json maps by the attribute keys.
 */
namespace GARVOLIX {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DeliveryOrderModulesModel {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryOrderId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryOrderNumber { get; set; }

        /// <summary>
        /// DeliveryOrderStatus is a plain nullable int, not the DeliveryOrderModelStatus enum used
        /// by DeliveryOrderModel.Status, so nothing here converts between the two; a reader gets
        /// whatever number the JSON holds.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryOrderStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryOrderStatus { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }

        /// <summary>
        /// BatchRunStatus is likewise a raw nullable int, and this class does no range check on it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStatus { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunScheduledStartDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunScheduledStartDateTime { get; set; }

        /// <summary>
        /// BatchRunActualStartTime and BatchRunActualEndTime are independent nullable values. This
        /// class does not require the end to follow the start, nor the end to be null while the
        /// start is null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunActualStartTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunActualStartTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunActualEndTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? BatchRunActualEndTime { get; set; }

        /// <summary>
        /// ChecklistCount is stored as sent and is not derived from any list in this class.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistCount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RequestedDeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? RequestedDeliveryDate { get; set; }

        /// <summary>
        /// DeliveryRequestId is only a number; this class holds no DeliveryRequestModel object and
        /// does not check that one exists.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryRequestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryRequestId { get; set; }
    }

}
