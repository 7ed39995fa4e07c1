/*
 * Describes one batch run as it travels as JSON through Newtonsoft.Json. Each property maps to a
 * fixed JSON key, and every property is nullable, so a payload may carry any subset of the fields.
 * Null properties are left out when serializing. Alongside the run data, an instance can carry its
 * step list plus a response code and message.
 */
namespace GARVOLIX {
    using System = global::System;

    /// <summary>
    /// The class has no constructor or logic. Callers fill it through the property setters or let
    /// JsonConvert populate it, and any member never set stays null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchRunDto {
        /// <summary>
        /// Every property pairs Required.Default with NullValueHandling.Ignore. A missing key
        /// deserializes to null instead of failing, and a null property is omitted from the output,
        /// so a fresh instance serializes as {}. A null Id therefore means the key was absent, not
        /// that it was zero.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("note", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("templateName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TemplateName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("salesName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesName { get; set; }

        /// <summary>
        /// The three timestamps are DateTimeOffset, so each keeps the offset carried by its value.
        /// Comparisons between them are made on the underlying instant, so values written in
        /// different zones still order correctly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("scheduledStartDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStartDateTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("startDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? StartDateTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("endDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? EndDateTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("invoiceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// PurchaseOrderId, SalesSchedulingId, BatchTemplateId, PersonnelId and ParentRunId are
        /// nullable ints. An absent link comes through as null and is not written back out.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("purchaseOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("salesSchedulingId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalesSchedulingId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("batchTemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchTemplateId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("personnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("parentRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentRunId { get; set; }

        /// <summary>
        /// Status is a plain nullable int rather than an enum, so any integer in the JSON is
        /// accepted with no range check; the same holds for BatchRunType.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Status { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ganttColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GanttColor { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("lastUpdate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastUpdate { get; set; }

        /// <summary>
        /// As a bool?, this property tells an absent value (null) apart from an explicit false, and
        /// only an explicit value is serialized.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("useDefaultRuntime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseDefaultRuntime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("instructions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Instructions { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("batchRunType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunType { get; set; }

        /// <summary>
        /// The collection stays null unless the JSON contains a batchRunSteps array, while an empty
        /// array yields an empty collection. Check for null before iterating.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("batchRunSteps", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunStepModel> BatchRunSteps { get; set; }

        /// <summary>Enum of BatchRunModel Response Codes</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchRunModelResponseCode? ResponseCode { get; set; }

        /// <summary>
        /// This key and the ResponseCode key are written in PascalCase, unlike the camelCase keys
        /// of the run fields. On reading, Json.NET falls back to a case-insensitive match, so a
        /// payload spelled responseMessage still binds here.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

}
