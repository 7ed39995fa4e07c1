/*
 * Delivery order content updates, issued or received, with NotSet as the zero default.
 */
namespace GARVOLIX.Models.Enums
{
    public enum DeliveryOrderContentUpdateType
    {
        NotSet = 0,
        DeliveryIssued = 1,
        DeliveryReceived = 2,
    }
}
