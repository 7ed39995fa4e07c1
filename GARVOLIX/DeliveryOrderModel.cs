/*
 * Describes a delivery order as a JSON data object. It holds ids and names for the linked sales
 * order, issuer, creator and modifier, trailer and arrival times, a status, and two nested lists:
 * one of DeliveryOrderModulesModel entries and one of DeliveryOrderContentModel entries. It has no
 * behavior; Newtonsoft.Json fills and writes it through the attribute keys, so renaming a C#
 * property leaves the wire key unchanged, but editing the attribute string changes it.
 * ResultModelOfDeliveryOrderModel and ResultModelOfListOfDeliveryOrderModel carry it as their
 * ResponseData.
 */
namespace GARVOLIX {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DeliveryOrderModel {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SalesOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalesOrderId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SalesOrderName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesOrderName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CustomerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AssignedPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AssignedPersonnelId { get; set; }

        /// <summary>
        /// DeliveryDate and the other System.DateTimeOffset values compare as instants, so two
        /// values written with different offsets but naming the same moment are equal.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DeliveryDate { get; set; }

        /// <summary>
        /// DeliveryIssuedBy is a name string and DeliveryIssuedById a separate number. Nothing in
        /// this class keeps the two in step, so code that changes one must set the other itself.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryIssuedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryIssuedBy { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryIssuedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeliveryIssuedById { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryNumber { get; set; }

        /// <summary>
        /// Status is a nullable enum: null means the key was absent or null in the JSON, which is
        /// not the same as the enum's zero member.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryOrderModelStatus? Status { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }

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
        /// AttachedBatchRuns and Content stay null, not empty, when their keys are missing, so
        /// callers must check for null before enumerating. When the key is present, Newtonsoft.Json
        /// fills the ICollection with a List of the element type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AttachedBatchRuns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DeliveryOrderModulesModel> AttachedBatchRuns { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Content", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DeliveryOrderContentModel> Content { get; set; }

        /// <summary>
        /// The Created and Modified fields each pair an id, a display name and a timestamp; as with
        /// the issuer pair, this class derives none of them from another.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreatedById { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CreatedByName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreatedByName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CreatedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? CreatedDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ModifiedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedById { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ModifiedByName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModifiedByName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ModifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ModifiedDate { get; set; }

        /// <summary>
        /// ModuleCount is a stored number, not computed from AttachedBatchRuns, so it can disagree
        /// with that list, for example 3 here with a list of 2 entries or with a null list.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ModuleCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModuleCount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ReceivedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceivedBy { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistRelationshipId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistRelationshipId { get; set; }
    }

}
