/*
 * Defect detail model holding ids, display names, status, images and a log history. Notes,
 * IssueNumber, ReportDateTime, Logs and the display names paired with ids notify through
 * SetProperty. Name, Description, the ids, Type, Severity, Priority, DefectStatus, IssueDateTime
 * and AttachedImages are plain properties, so bindings on them will not refresh when they change
 * later.
 */
using MvvmHelpers;
using GARVOLIX.Models.Enums;
using System;

namespace GARVOLIX.Models.DefectTrack
{
    public class DefectModel : ObservableObject
    {
        public DefectModel()
        {
            // AttachedImages starts empty, while Logs stays null until assigned.
            AttachedImages = new ObservableRangeCollection<DefectImageModel>();
        }
        public int? Id { get; set; }
        public string Name { get; set; }
        private string _notes;
        public string Notes { get => _notes; set => SetProperty(ref _notes, value); }
        public int? Type { get; set; }
        public DateTime? IssueDateTime { get; set; }
        public string Description { get; set; }
        public int? Severity { get; set; }
        public int? Priority { get; set; }
        private string _issueNumber;
        public string IssueNumber { get => _issueNumber; set => SetProperty(ref _issueNumber, value); }
        public int? DefectTypeId { get; set; }
        private string _defectType;
        /// <summary>
        /// Each Id and name pair is independent: setting DefectTypeId does not update DefectType,
        /// and only the name raises a change notification.
        /// </summary>
        public string DefectType { get => _defectType; set => SetProperty(ref _defectType, value); }
        public int? DefectTypeDescriptionId { get; set; }
        private string _defectTypeDescription;
        public string DefectTypeDescription { get => _defectTypeDescription; set => SetProperty(ref _defectTypeDescription, value); }
        public int? BatchRunId { get; set; }
        private string _batchRunName;
        public string BatchRunName { get => _batchRunName; set => SetProperty(ref _batchRunName, value); }
        public IssueStatus DefectStatus { get; set; }
        public int? AssignedPersonnelId { get; set; }
        private string _assignedPersonnelName;
        public string AssignedPersonnelName { get => _assignedPersonnelName; set => SetProperty(ref _assignedPersonnelName, value); }
        public int? CreatedById { get; set; }
        private string _createdByName;
        public string CreatedByName { get => _createdByName; set => SetProperty(ref _createdByName, value); }
        private string _reportDateTime;
        /// <summary>
        /// ReportDateTime is a separate string with no link to IssueDateTime; setting one leaves
        /// the other unchanged.
        /// </summary>
        public string ReportDateTime { get => _reportDateTime; set => SetProperty(ref _reportDateTime, value); }
        public ObservableRangeCollection<DefectImageModel> AttachedImages { get; set; }
        private ObservableRangeCollection<IssueLogDetails> _logs;
        /// <summary>
        /// Replacing Logs notifies bindings; its IssueLogDetails entries are the items
        /// DefectLogTemplateSelector picks templates for.
        /// </summary>
        public ObservableRangeCollection<IssueLogDetails> Logs { get => _logs; set => SetProperty(ref _logs, value); }

    }
}
