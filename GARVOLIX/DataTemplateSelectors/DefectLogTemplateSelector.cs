/*
 * Chooses the row template for a defect log entry from its update type: IssueResolved gives
 * ResolvedStatusTemplate, IssueSolutionRejected gives RejectedStatusTemplate and IssueClosed gives
 * ApprovedStatusTemplate. Items that are not IssueLogDetails get null, as does any other update
 * type. A template property left unassigned also yields null.
 */
using Xamarin.Forms;
using GARVOLIX.Models.Enums;
using mySelectors = GARVOLIX.Models;
using GARVOLIX.Models.DefectTrack;

namespace GARVOLIX.DataTemplateSelectors
{
    public class DefectLogTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ResolvedStatusTemplate { get; set; }
        public DataTemplate ApprovedStatusTemplate { get; set; }
        public DataTemplate RejectedStatusTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (!(item is IssueLogDetails itemContent))
            {
                return null;
            }

            if (itemContent.IssueLogUpdateType == IssueLogUpdateType.IssueResolved)
            {
                return ResolvedStatusTemplate;
            }
            else if (itemContent.IssueLogUpdateType == IssueLogUpdateType.IssueSolutionRejected)
            {
                return RejectedStatusTemplate;
            }
            else if (itemContent.IssueLogUpdateType == IssueLogUpdateType.IssueClosed)
            {
                return ApprovedStatusTemplate;
            }

            return null;
        }
    }
}
