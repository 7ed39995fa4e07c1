/*
 * Plain record of one defect log entry with no change notification. HasImages and
 * DateTimeUpdatedString are stored separately from Images and DateTimeUpdated, so callers must
 * keep each pair consistent.
 */
using MvvmHelpers;
using GARVOLIX.Models.Enums;
using System;

namespace GARVOLIX.Models.DefectTrack
{
    public class IssueLogDetails
    {
        public int? SequenceNumber { get; set; }
        public DateTime? DateTimeUpdated { get; set; }
        public string DateTimeUpdatedString { get; set; }
        public string Notes { get; set; }
        public IssueLogUpdateType IssueLogUpdateType { get; set; }
        public int? PersonnelId { get; set; }
        public string PersonnelName { get; set; }
        public ObservableRangeCollection<DefectImageModel> Images { get; set; }
        public bool HasImages { get; set; }
    }
}
