using System;

namespace GARVOLIX
{
    using System = global::System;

    /// <summary>Workflow step model.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class StepDisplayModel
    {
        /// <summary>Get or sets the step Id.</summary>
        [Newtonsoft.Json.JsonProperty("stepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StepId { get; set; }

        /// <summary>Get or sets the step name.</summary>
        [Newtonsoft.Json.JsonProperty("stepName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StepName { get; set; }

        /// <summary>Get or sets the step notes.</summary>
        [Newtonsoft.Json.JsonProperty("stepNotes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StepNotes { get; set; }

        /// <summary>Get or sets the estimated run time of the step.</summary>
        [Newtonsoft.Json.JsonProperty("runTimeInMinutes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RunTimeInMinutes { get; set; }

        /// <summary>Get or sets the creation date.</summary>
        [Newtonsoft.Json.JsonProperty("dateTimeCreated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DateTimeCreated { get; set; }

        /// <summary>Get or sets the step index.</summary>
        [Newtonsoft.Json.JsonProperty("index", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Index { get; set; }

        /// <summary>Get or sets boolean value indicating whether the step can be split into multiple events.</summary>
        [Newtonsoft.Json.JsonProperty("isSplittable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSplittable { get; set; }

        /// <summary>Get or sets boolean value indicating whether the step is locked for editing.</summary>
        [Newtonsoft.Json.JsonProperty("isLocked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLocked { get; set; }

        /// <summary>Get or sets step instruction.</summary>
        [Newtonsoft.Json.JsonProperty("instructions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Instructions { get; set; }

        /// <summary>Get or sets the step type.</summary>
        [Newtonsoft.Json.JsonProperty("stepType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StepDisplayModelStepType? StepType { get; set; }

        /// <summary>Get or sets the cycle time in seconds.</summary>
        [Newtonsoft.Json.JsonProperty("cycleTimeinSecond", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CycleTimeinSecond { get; set; }

        /// <summary>Get or sets number of equipment requirement in the step.</summary>
        [Newtonsoft.Json.JsonProperty("numberOfEquipmentRequirement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfEquipmentRequirement { get; set; }

        /// <summary>Get or sets number of personnel requirement in the step.</summary>
        [Newtonsoft.Json.JsonProperty("numberOfPersonnelRequirememt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfPersonnelRequirememt { get; set; }

        /// <summary>Get or sets number of instructions in the step.</summary>
        [Newtonsoft.Json.JsonProperty("numberOfInstructions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfInstructions { get; set; }

        /// <summary>Get or sets number of resource in the step.</summary>
        [Newtonsoft.Json.JsonProperty("numberOfResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfResource { get; set; }

        /// <summary>Get or sets number of checklist items in the step.</summary>
        [Newtonsoft.Json.JsonProperty("numberOfChecklistItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfChecklistItem { get; set; }

        /// <summary>Get or sets the step status.</summary>
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StepDisplayModelStatus? Status { get; set; }

        /// <summary>Get or sets the scheduled start date.</summary>
        [Newtonsoft.Json.JsonProperty("scheduledStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledStart { get; set; }

        /// <summary>Get or sets the scheduled end date.</summary>
        [Newtonsoft.Json.JsonProperty("scheduledEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ScheduledEnd { get; set; }

        /// <summary>Get or sets the actual start date.</summary>
        [Newtonsoft.Json.JsonProperty("actualStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ActualStart { get; set; }

        /// <summary>Get or sets the actual end date.</summary>
        [Newtonsoft.Json.JsonProperty("actualEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ActualEnd { get; set; }
    }
}
