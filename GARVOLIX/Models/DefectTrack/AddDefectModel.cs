/*
 * Mutable form model for a new defect. Only Notes, CreatedByName and ReportDateTime raise
 * PropertyChanged through SetProperty; the other properties are plain, so a bound view will not
 * refresh when they change after binding.
 */
using MvvmHelpers;

namespace GARVOLIX.Models.DefectTrack
{
    public class AddDefectModel : ObservableObject
    {
        public AddDefectModel()
        {
            // Images starts empty rather than null, but its public setter lets callers replace it
            // without any change notification.
            Images = new ObservableRangeCollection<DefectImageModel>();
        }

        public int? Id { get; set; }
        public string Name { get; set; }
        private string _notes;
        public string Notes { get => _notes; set => SetProperty(ref _notes, value); }
        public int? DefectTypeId { get; set; }
        public string DefectType { get; set; }
        public int? DefectTypeDescriptionId { get; set; }
        public string DefectTypeDescription { get; set; }
        public int? BatchRunId { get; set; }
        public int? AssignedPersonnelId { get; set; }
        public string AssignedPersonnelName { get; set; }
        public int? CreatedById { get; set; }
        private string _createdByName;
        public string CreatedByName { get => _createdByName; set => SetProperty(ref _createdByName, value); }
        public int? Status { get; set; }
        private string _reportDateTime;
        public string ReportDateTime { get => _reportDateTime; set => SetProperty(ref _reportDateTime, value); }
        public ObservableRangeCollection<DefectImageModel> Images { get; set; }
    }
}
