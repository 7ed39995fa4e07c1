/*
 * Approval choices; notSet is zero, so an unassigned value reads as notSet.
 */
namespace GARVOLIX.Models.Enums
{
    public enum ApprovalAction
    {
        notSet,
        approve,
        deny
    }
}
