/*
 * Deserializes one defect type's counts: JSON Resolved fills Completed and issue_name fills
 * DefectType, while Total, which has no attribute, matches by its own name.
 */
using Newtonsoft.Json;

namespace GARVOLIX.Models.Dashboard
{
    public class DefectSummaryReportModel
    {
        [JsonProperty("WIP")]
        public int WIP { get; set; }
        [JsonProperty("Resolved")]
        public int Completed { get; set; }
        [JsonProperty("Closed")]
        public int Closed { get; set; }
        [JsonProperty("issue_name")]
        public string DefectType { get; set; }
        public int Total { get; set; }
    }
}
