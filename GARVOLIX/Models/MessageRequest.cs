/*
 * Wraps a recipient, a MessageData payload and a priority string.
 */
namespace GARVOLIX.Models
{
    public class MessageRequest
    {
        public string to { get; set; }
        public MessageData data { get; set; }
        public string priority { get; set; }
    }
}
