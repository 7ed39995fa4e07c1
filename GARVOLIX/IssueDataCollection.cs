using System;
using System.Collections.Generic;
using System.Security.Cryptography;

// ReSharper disable InconsistentNaming
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IssueRequest
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueTypeId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueTypeDescriptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueTypeDescriptionId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TargetTableId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TargetTableId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TargetItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TargetItemId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Severity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Severity { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Priority", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Priority { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AssignedPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AssignedPersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CreatedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreatedById { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueRequestStatus? Status { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("UpdateDraftStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UpdateDraftStatus { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ApproveSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApproveSignature { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RejectSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RejectSignature { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FileDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<FileUploadRequest> FileDetails { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SalesOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalesOrderId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistItemId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssueNumber { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfIssueRequest
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueRequest ResponseData { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfIssueRequestResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfIssueDetailModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueDetailModel ResponseData { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfIssueDetailModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IssueDetailModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("IssueDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueModel IssueDetails { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueTypeDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueTypeModel IssueTypeDetails { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Logs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IssueLogModel> Logs { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IssueModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Type { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("issueDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? IssueDateTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("reporterPersonnelName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReporterPersonnelName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("reporterPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReporterPersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("severity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Severity { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("priority", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Priority { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("tragetItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TragetItemId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("assignedPersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AssignedPersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("reportDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ReportDateTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("isDeleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsDeleted { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("issueStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueModelIssueStatus? IssueStatus { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("issueNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssueNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BatchRunName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AssignedPersonnelName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssignedPersonnelName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IssueTypeModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("LinkId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LinkId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsSelected", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSelected { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueTypeDescriptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueTypeDescriptionId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssueTypeDescription { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IssueLogModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("IssueLogId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueLogId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DateTimeUpdated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DateTimeUpdated { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueLogUpdateType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueLogModelIssueLogUpdateType? IssueLogUpdateType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PersonnelName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PersonnelName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IssueRelationshipId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueRelationshipId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ContentManagerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ContentDetail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContentModel ContentDetail { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfIssueModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IssueModel> ResponseData { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfIssueModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfIssueRelationshipModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IssueRelationshipModel> ResponseData { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfIssueRelationshipModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IssueRelationshipModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("issueRelationshipId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IssueRelationshipId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("relationshipType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RelationshipType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("relatedObjectName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RelatedObjectName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("relatedTableId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RelatedTableId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("relatedObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RelatedObjectId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("relatedObjectHexString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RelatedObjectHexString { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Count { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IssueRelationshipModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ResultModelOfListOfBatchRunsDeliveryOrderModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BatchRunsDeliveryOrderModel> ResponseData { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfBatchRunsDeliveryOrderModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }
    }
}
