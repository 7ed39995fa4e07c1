/*
 * Defect entry modes; NotSet is zero, so a default value reads as NotSet.
 */
namespace GARVOLIX.Models.Enums
{
    public enum AddDefectType
    {
        NotSet,
        New,
        Draft
    }
}
