/*
 * Actions a checklist update request can ask for: saving or clearing item values, or closing the
 * checklist.
 */
namespace GARVOLIX.Models.Enums
{
    public enum ChecklistUpdateRequestType
    {
        NotSet = 0,
        SaveItemValues = 1,
        ClearItemValues = 2,
        CloseChecklist = 3  
    }
}
