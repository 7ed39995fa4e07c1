using System;
using Newtonsoft.Json;
using System.Collections.Generic;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ScheduleInfo 
    {
        [JsonProperty("batchRunStepId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepId { get; set; }
    
        [JsonProperty("batchTemplateStepId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchTemplateStepId { get; set; }

        [JsonProperty("batchTemplateStepName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchTemplateStepName { get; set; }

        [JsonProperty("parentBatchRunStepId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentBatchRunStepId { get; set; }

        [JsonProperty("batchRunId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunId { get; set; }

        [JsonProperty("batchRunName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchRunName { get; set; }

        [JsonProperty("saleSchedulingId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SaleSchedulingId { get; set; }

        [JsonProperty("saleSchedulingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SaleSchedulingName { get; set; }

        [JsonProperty("saleSChedulingInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SaleSchedulingInfo SaleSChedulingInfo { get; set; }

        [JsonProperty("scheduledStartTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStartTime { get; set; }

        [JsonProperty("scheduledEndTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledEndTime { get; set; }

        [JsonProperty("scheduleCapacityUsage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ScheduleCapacityUsage { get; set; }

        [JsonProperty("batchRunStepEquipmentId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchRunStepEquipmentId { get; set; }

        [JsonProperty("batchrunStepLaborId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchrunStepLaborId { get; set; }

        [JsonProperty("batchrunStepPersonnels", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchrunStepPersonnels { get; set; }

        [JsonProperty("batchrunStepMachines", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BatchrunStepMachines { get; set; }

        [JsonProperty("batchRunInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunInfo BatchRunInfo { get; set; }

        [JsonProperty("batchRunStepInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BatchRunStepInfo BatchRunStepInfo { get; set; }

        [JsonProperty("isSearched", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)] 
        public bool? IsSearched { get; set; }

        [JsonProperty("searchValuesList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> SearchValuesList { get; set; }

        [JsonProperty("finishedGoodNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FinishedGoodNumber { get; set; }
    }
}
