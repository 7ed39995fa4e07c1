using Newtonsoft.Json;
using System.Collections.Generic;
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class MachineInfo 
    {
        [JsonProperty("faId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FaId { get; set; }
    
        [JsonProperty("faName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FaName { get; set; }
    
        [JsonProperty("machineTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MachineTypeId { get; set; }
    
        [JsonProperty("machineTypeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineTypeName { get; set; }
    
        [JsonProperty("machineFacilityId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MachineFacilityId { get; set; }
    
        [JsonProperty("machineFacilityName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineFacilityName { get; set; }
    
        [JsonProperty("machineStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MachineInfoMachineStatus? MachineStatus { get; set; }
    
        [JsonProperty("machineDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineDescription { get; set; }
    
        [JsonProperty("machineUniqueId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineUniqueId { get; set; }
    
        [JsonProperty("machineDepartment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineDepartment { get; set; }
    
        [JsonProperty("machineModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineModel { get; set; }
    
        [JsonProperty("machineAssetCategory", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineAssetCategory { get; set; }
    
        [JsonProperty("machineColor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineColor { get; set; }
    
        [JsonProperty("machineFinanceAssetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineFinanceAssetId { get; set; }
    
        [JsonProperty("machineGuid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineGuid { get; set; }
    
        [JsonProperty("machineParentMachineId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MachineParentMachineId { get; set; }
    
        [JsonProperty("machineParentMachineName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MachineParentMachineName { get; set; }
    
        [JsonProperty("machineCapacity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? MachineCapacity { get; set; }
    
        [JsonProperty("machineQualificationList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<QualificationInfo> MachineQualificationList { get; set; }
    
        [JsonProperty("usageTimeline", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingTimeLine UsageTimeline { get; set; }
    
        [JsonProperty("faLinkId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FaLinkId { get; set; }
    
        [JsonProperty("workingHourTimeline", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingTimeLine WorkingHourTimeline { get; set; }
    
        [JsonProperty("offHourTimeline", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SchedulingTimeLine OffHourTimeline { get; set; }
    
        [JsonProperty("machineScheduleList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ScheduleInfo> MachineScheduleList { get; set; }
    }
}
