namespace GARVOLIX
{
	using System = global::System;

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class GARVOLIXDefectSummaryReportModel 
	{
		[Newtonsoft.Json.JsonProperty("WIP", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WIP { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Resolved", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Resolved { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Closed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Closed { get; set; }
	
		[Newtonsoft.Json.JsonProperty("issue_name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Issue_name { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ResultModelOfListOfGARVOLIXInventorySummaryReportModel 
	{
		[Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<GARVOLIXInventorySummaryReportModel> ResponseData { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public ResultModelOfListOfGARVOLIXInventorySummaryReportModelResponseCode? ResponseCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMessage { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class GARVOLIXInventorySummaryReportModel 
	{
		[Newtonsoft.Json.JsonProperty("PROJECT_ID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PROJECT_ID { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PROJECT_NAME", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PROJECT_NAME { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MODULE_ID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? MODULE_ID { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MODULE_NAME", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MODULE_NAME { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MODULE_START_DATE_TIME", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? MODULE_START_DATE_TIME { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TRADE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TRADE { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TOTAL_PLAN_HOUR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TOTAL_PLAN_HOUR { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TOTAL_ACTUAL_HOUR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TOTAL_ACTUAL_HOUR { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TOTAL_PLAN_QTY", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TOTAL_PLAN_QTY { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TOTAL_ACTUAL_QTY", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TOTAL_ACTUAL_QTY { get; set; }
	
		[Newtonsoft.Json.JsonProperty("BALANCE_QTY", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? BALANCE_QTY { get; set; }
	
		[Newtonsoft.Json.JsonProperty("UOM", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UOM { get; set; }
	
		[Newtonsoft.Json.JsonProperty("COMPLETED_PROJECTS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? COMPLETED_PROJECTS { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ESSPMScheduleRequest 
	{
		[Newtonsoft.Json.JsonProperty("_scheduleID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _scheduleID { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_machineID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _machineID { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_machine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _machine { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _unit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_subunit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _subunit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_datePlan", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? _datePlan { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_dateAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? _dateAction { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_scheduleName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _scheduleName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _status { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ESSPartsTransactionRequest 
	{
		[Newtonsoft.Json.JsonProperty("_Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? _Date { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Description { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Machine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Machine { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Document_Number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Document_Number { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Module", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Module { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Module_Document_number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Module_Document_number { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Unit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Subunit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Subunit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Part_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _Part_id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Part", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Part { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Qty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _Qty { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ESSPMCalendarRequest 
	{
		[Newtonsoft.Json.JsonProperty("_scheduleID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _scheduleID { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_machineID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _machineID { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_machine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _machine { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_scheduleName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _scheduleName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Document_Number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _Document_Number { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _unit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_subunit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _subunit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _status { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_date_transaction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? _date_transaction { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ResultModelOfListOfFacilityModel 
	{
		[Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<FacilityModel> ResponseData { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public ResultModelOfListOfFacilityModelResponseCode? ResponseCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMessage { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class FacilityModel 
	{
		[Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Notes { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Address1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Address2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
	
		[Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string City { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Country", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Country { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PhoneNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PhoneNumber { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MapLatitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MapLatitude { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MapLongitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MapLongitude { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MapInternalId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? MapInternalId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsDeleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsDeleted { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public FacilityModelResponseCode? ResponseCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMessage { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ResultModelOfFacilityModel 
	{
		[Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public FacilityModel ResponseData { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public ResultModelOfFacilityModelResponseCode? ResponseCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMessage { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ResultModelOfListOfLocationModel 
	{
		[Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<LocationModel> ResponseData { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public ResultModelOfListOfLocationModelResponseCode? ResponseCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMessage { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class LocationModel 
	{
		[Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
	
		[Newtonsoft.Json.JsonProperty("LocationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LocationCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("FacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FacilityId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("FacilityName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FacilityName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("X_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? X_Coordinate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Y_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Y_Coordinate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Z_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Z_Coordinate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("X_Dimension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? X_Dimension { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Y_Dimension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Y_Dimension { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Z_Dimension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Z_Dimension { get; set; }
	
		[Newtonsoft.Json.JsonProperty("LocationlLinkId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? LocationlLinkId { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class ResultModelOfListOfSectionModel 
	{
		[Newtonsoft.Json.JsonProperty("ResponseData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<SectionModel> ResponseData { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public ResultModelOfListOfSectionModelResponseCode? ResponseCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ResponseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMessage { get; set; }
	}

	/// <summary>
	/// Auto-Generated Response DTO class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
	public class SectionModel 
	{
		[Newtonsoft.Json.JsonProperty("LocationName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LocationName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SalesOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SalesOrderId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SalesOrderName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SalesOrderName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
	
		[Newtonsoft.Json.JsonProperty("LocationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LocationCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("FacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FacilityId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("FacilityName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FacilityName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("X_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? X_Coordinate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Y_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Y_Coordinate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Z_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Z_Coordinate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("X_Dimension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? X_Dimension { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Y_Dimension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Y_Dimension { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Z_Dimension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Z_Dimension { get; set; }
	
		[Newtonsoft.Json.JsonProperty("LocationlLinkId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? LocationlLinkId { get; set; }
	}
}
