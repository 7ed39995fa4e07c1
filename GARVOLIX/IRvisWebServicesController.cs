using System;
using System.Collections.Generic;
using GARVOLIX.Helpers;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Forms;

namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistColumnModel
    {
        [Newtonsoft.Json.JsonProperty("Item_ColumnRelationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Item_ColumnRelationId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistItemColumnId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistItemColumnId { get; set; }

        [Newtonsoft.Json.JsonProperty("ColumnName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ColumnName { get; set; }

        [Newtonsoft.Json.JsonProperty("ColumnDisplayIndex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ColumnDisplayIndex { get; set; }

        [Newtonsoft.Json.JsonProperty("ColumnGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ColumnGroup { get; set; }

        [Newtonsoft.Json.JsonProperty("ParentColumnIndex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentColumnIndex { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ConditionId { get; set; }

        [Newtonsoft.Json.JsonProperty("Condition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Condition { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistColumnModelConditionType? ConditionType { get; set; }

        [Newtonsoft.Json.JsonProperty("EnforceCondition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EnforceCondition { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionUIXml", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ConditionUIXml { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionContentManagerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ConditionContentManagerId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistValueId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChecklistValue { get; set; }

        [Newtonsoft.Json.JsonProperty("IsPassedChecklistValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPassedChecklistValue { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChecklistValueComments { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistCondition ConditionDetails { get; set; }

        [Newtonsoft.Json.JsonProperty("Options", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistConditionOptions Options { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdatedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LastUpdatedById { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdatedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastUpdatedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistRelationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistRelationId { get; set; }



    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistCondition
    {
        [Newtonsoft.Json.JsonProperty("NOTES", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NOTES { get; set; }

        [Newtonsoft.Json.JsonProperty("EXPECTED_VALUE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EXPECTED_VALUE { get; set; }

        [Newtonsoft.Json.JsonProperty("CONTROL_TYPE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CONTROL_TYPE { get; set; }

        [Newtonsoft.Json.JsonProperty("MIN_VALUE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MIN_VALUE { get; set; }

        [Newtonsoft.Json.JsonProperty("MAX_VALUE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MAX_VALUE { get; set; }

        [Newtonsoft.Json.JsonProperty("ENABLE_DEFAULT_VALUE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ENABLE_DEFAULT_VALUE { get; set; }

        [Newtonsoft.Json.JsonProperty("DEFAULT_VALUE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DEFAULT_VALUE { get; set; }

        [Newtonsoft.Json.JsonProperty("OPTIONS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Options OPTIONS { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistConditionOptions
    {
        [Newtonsoft.Json.JsonProperty("NOTES", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NOTES { get; set; }

        [Newtonsoft.Json.JsonProperty("EXPECTED_VALUE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EXPECTED_VALUE { get; set; }

        [Newtonsoft.Json.JsonProperty("CONTROL_TYPE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CONTROL_TYPE { get; set; }

        [Newtonsoft.Json.JsonProperty("OPTIONS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Options OPTIONS { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class Options
    {
        [Newtonsoft.Json.JsonProperty("OPTION_ITEMS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Option_Item> OPTION_ITEMS { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class Option_Item
    {
        [Newtonsoft.Json.JsonProperty("INDEX", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string INDEX { get; set; }

        [Newtonsoft.Json.JsonProperty("TEXT", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TEXT { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfChecklistItemDetailModel
    {
        [Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistItemDetailModel> ResponseData { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfChecklistItemDetailModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistItemDetailModel
    {
        [Newtonsoft.Json.JsonProperty("Item_ColumnRelationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Item_ColumnRelationId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistItemColumnId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistItemColumnId { get; set; }

        [Newtonsoft.Json.JsonProperty("ColumnName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ColumnName { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ConditionId { get; set; }

        [Newtonsoft.Json.JsonProperty("Condition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Condition { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistItemDetailModelConditionType? ConditionType { get; set; }

        [Newtonsoft.Json.JsonProperty("EnforceCondition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EnforceCondition { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionUIXml", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ConditionUIXml { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionContentManagerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ConditionContentManagerId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistValueId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChecklistValue { get; set; }

        [Newtonsoft.Json.JsonProperty("IsPassedChecklistValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPassedChecklistValue { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueChecklistId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistValueChecklistId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueBRId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistValueBRId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueBRSId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistValueBRSId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValueComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChecklistValueComments { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistCondition ConditionDetails { get; set; }

        [Newtonsoft.Json.JsonProperty("Options", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistConditionOptions Options { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdatedById", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LastUpdatedById { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdatedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastUpdatedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdatedByName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastUpdatedByName { get; set; }

        [Newtonsoft.Json.JsonProperty("LatestChecklistRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LatestChecklistRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonProperty("ParentItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentItemId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistId { get; set; }

        [Newtonsoft.Json.JsonProperty("TemplateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplateId { get; set; }

        [Newtonsoft.Json.JsonProperty("Group", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Group { get; set; }

        [Newtonsoft.Json.JsonProperty("DisplayIndex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DisplayIndex { get; set; }

        [Newtonsoft.Json.JsonProperty("SerialNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("ContentManagerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContentManagerId { get; set; }

        [Newtonsoft.Json.JsonProperty("Status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Status { get; set; }

        [Newtonsoft.Json.JsonProperty("Columns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistColumnModel> Columns { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfChecklistItemDetailModel
    {
        [Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistItemDetailModel ResponseData { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfChecklistItemDetailModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ChecklistValueTransactionRequest
    {
        [Newtonsoft.Json.JsonProperty("ChecklistId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistRelationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistRelationId { get; set; }

        [Newtonsoft.Json.JsonProperty("BatchRunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [Newtonsoft.Json.JsonProperty("BatchRunStepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistItem_ItemColumnRelationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistItem_ItemColumnRelationId { get; set; }

        [Newtonsoft.Json.JsonProperty("ChecklistValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChecklistValue { get; set; }

        [Newtonsoft.Json.JsonProperty("PersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }

        [Newtonsoft.Json.JsonProperty("ConditionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ConditionId { get; set; }

        [Newtonsoft.Json.JsonProperty("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Notes { get; set; }

        [Newtonsoft.Json.JsonProperty("checklistRelationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistValueTransactionRequestChecklistRelationType? ChecklistRelationType { get; set; }

        [Newtonsoft.Json.JsonProperty("ItemConditionType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistValueTransactionRequestItemConditionType? ItemConditionType { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistValueTransactionRequestResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfChecklistValueTransactionRequest
    {
        [Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChecklistValueTransactionRequest ResponseData { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfChecklistValueTransactionRequestResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ResultModelOfListOfChecklistRelationshipModel
    {
        [Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ChecklistRelationshipModel> ResponseData { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResultModelOfListOfChecklistRelationshipModelResponseCode? ResponseCode { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMessage { get; set; }

    }


}
