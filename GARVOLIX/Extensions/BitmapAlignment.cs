/*
 * Defines three alignment positions, Start, Center and End, valued zero through two.
 */
namespace GARVOLIX.Extensions
{
    public enum BitmapAlignment
    {
        Start = 0,

        Center = 1,

        End = 2
    }
}
