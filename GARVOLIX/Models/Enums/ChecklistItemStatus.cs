/*
 * Result states of one checklist item, with NotSet as the zero default.
 */
namespace GARVOLIX.Models.Enums
{
    // For ChecklistItemStatus
    public enum ChecklistItemStatus
    {
        NotSet = 0,
        Pending = 1,
        Pass = 2,
        Fail = 3
    }
}
