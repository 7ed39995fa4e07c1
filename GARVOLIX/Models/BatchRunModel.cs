/*
 * Data holder for a named batch run: zone, level, closed and WIP counts, an optional checklist
 * count, and a response code with message.
 */
namespace GARVOLIX.Models
{
    public class BatchRunModel
    {

        public int id { get; set; }
        public string name { get; set; }
        public string NameWithCount { get; set; }
        public string Zone { get; set; }
        public string Level { get; set; }
        public int ClosedCount { get; set; }
        public int WIPCount { get; set; }
        public int? ChecklistCount { get; set; }
        public ResponseCodeEnum ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
    }
}
