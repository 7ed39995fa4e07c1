/*
 * Image data comes either as a hex string, which is the zero default, or as a URL.
 */
namespace GARVOLIX.Models.Enums
{
    public enum ImageSourceType
    {
        HexString = 0,
        Url = 1
    }
}
