/*
 * Holds a message's title and body as plain strings.
 */
namespace GARVOLIX.Models
{
    public class MessageData
    {
        public string title { get; set; }
        public string body { get; set; }
    }
}
