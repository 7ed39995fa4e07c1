/*
 * Pairs a media source string with its MediaType for playback.
 */
namespace GARVOLIX.Models
{
    public class MediaPlayerModel
    {
        public string Source { get; set; }
        public MediaType MediaType { get; set; }
    }
}
