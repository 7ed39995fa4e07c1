/*
 * Kinds of condition a checklist item can carry, each with a fixed integer value.
 */
namespace GARVOLIX.Models.Enums
{
    public enum ChecklistConditionType
    {
        // ConditionType
        None = 0,
        Expression = 1,
        Range = 2,
        BooleanValue = 3,
        SelectList = 4,
        FreeText = 5,
        Instructions = 6,
        ContentManager = 7,
        Aggregation = 8,
        ImageInstructions = 9,
        Verification = 10,
        DatabaseField = 11,
        /// <summary>
        /// Values run from 0 to 12 with no gaps.
        /// </summary>
        DateTime = 12
    }
}
