/*
 * Two media kinds; Audio is zero, so a default value reads as Audio.
 */
namespace GARVOLIX.Models
{
    public enum MediaType
    {
        Audio,
        Video
    }
}
