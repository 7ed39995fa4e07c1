/*
 * Checklist audiences, implicitly numbered notSet 0, worker 1, qaQc 2.
 */
namespace GARVOLIX.Models.Enums
{
    public enum ChecklistType
    {
        notSet,
        worker,
        qaQc
    }
}
