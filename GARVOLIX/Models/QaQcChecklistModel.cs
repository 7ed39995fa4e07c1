/*
 * One parameter of a QA/QC step as the QA/QC checklist page shows it: copied from the API's
 * BatchRunStepParameterModel (Notes holds its TemplateNotes), plus what the page works out
 * (IsDone) and the option picked in a picker (the value that is saved).
 */
using System.Collections.ObjectModel;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.Models
{
    public class QaQcChecklistModel
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string ExpectedValue { get; set; }
        public string ActualValue { get; set; }
        public string Notes { get; set; }
        public ChecklistParameterType? ParameterType { get; set; }
        public ObservableCollection<string> OptionList { get; set; }
        public int? BatchRunStepId { get; set; }
        public int? BatchTemplateStepParameterId { get; set; }
        public int? BatchTemplateId { get; set; }
        public int? ContentManagerId { get; set; }
        public ToleranceInfoModel ToleranceInfo { get; set; }
        public string XmlParameters { get; set; }
        public object ApprovalInfo { get; set; }
        public object DataTable { get; set; }
        public bool IsDone { get; set; }
        public string SelectedOption { get { return ActualValue; } set { ActualValue = value; } }
    }
}
