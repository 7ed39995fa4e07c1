/*
 * Instruction media kinds; None is -1, so a default-initialized value is Text rather than None.
 */
namespace GARVOLIX.Models.Enums
{
    public enum InstructionsType
    {
        Text = 0,
        Image = 1,
        Audio = 2,
        Video = 3,
        GeneralFile = 4,
        None = -1,
    }

}
