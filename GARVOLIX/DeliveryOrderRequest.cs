/*
 * Carries the values sent for a delivery order as a JSON data object. It repeats many of
 * DeliveryOrderModel's fields but refers to batch runs only by id. It adds two signature strings,
 * an updater id, a draft flag and a content update kind, and it has no customer name, content
 * list, creator, modifier or count fields. Because every attribute uses NullValueHandling.Ignore,
 * a property left null is not written at all, so the receiver sees that key as missing rather than
 * as an explicit null.
 */
namespace GARVOLIX {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DeliveryOrderRequest {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SalesOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalesOrderId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SalesOrderName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesOrderName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AssignedPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AssignedPersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DeliveryDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryIssuedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryIssuedById { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryIssuedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryIssuedBy { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryNumber { get; set; }

        /// <summary>
        /// Status uses DeliveryOrderRequestStatus, a type distinct from DeliveryOrderModelStatus,
        /// so moving a value between request and model needs an explicit conversion in C#.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryOrderRequestStatus? Status { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }

        /// <summary>
        /// AttachedBatchRunIds holds bare batch run ids rather than DeliveryOrderModulesModel
        /// objects. A null collection is left out of the JSON, while an empty one is written as an
        /// empty array, so the two reach the receiver differently.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AttachedBatchRunIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> AttachedBatchRunIds { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PrimeMoverNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrimeMoverNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TrailerNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TrailerNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TrailerTimeEnter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? TrailerTimeEnter { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TrailerTimeLeft", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? TrailerTimeLeft { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TimeArrivedAtSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? TimeArrivedAtSite { get; set; }

        /// <summary>
        /// The JSON key here is UpdateById, not the UpdatedById key used by
        /// DeliveryOrderContentModel, so code that copies between them by key name must map this
        /// one by hand.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("UpdateById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UpdateById { get; set; }

        /// <summary>
        /// Both signature values are plain strings, and this class sets no format or size limit on
        /// them.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryIssuedSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryIssuedSignature { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryRecievedSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryRecievedSignature { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ReceivedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceivedBy { get; set; }

        /// <summary>
        /// UpdateDraftStatus is a nullable bool, so it has three states on the wire: true, false,
        /// or absent when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("UpdateDraftStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UpdateDraftStatus { get; set; }

        /// <summary>
        /// ContentUpdateType uses its own DeliveryOrderRequestContentUpdateType, separate from the
        /// enum type on DeliveryOrderContentModel, so copying between them also needs a conversion.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContentUpdateType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryOrderRequestContentUpdateType? ContentUpdateType { get; set; }
    }

}
