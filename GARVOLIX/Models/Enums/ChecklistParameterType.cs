/*
 * Input kinds a checklist parameter accepts.
 */
namespace GARVOLIX.Models.Enums
{
    // For ChecklistParameterType
    public enum ChecklistParameterType
    {
        NothingSet = 0,
        /// <summary>
        /// Text shares 0 with NothingSet, so an unset parameter reads as Text and the two cannot be
        /// told apart.
        /// </summary>
        Text = 0,
        IntValue = 1,
        Number = 2,
        OptionsSelection = 3,
        Verification = 4,
        MultipleItems = 5,
        CompulsoryAttachment = 6,
        Tolerance = 7
    }
}
