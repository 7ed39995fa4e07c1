/*
 * Delivery order states; after NotSet = 0, Draft, Submitted and Closed implicitly take 1, 2 and 3.
 */
namespace GARVOLIX.Models.Enums
{
    public enum DeliveryOrderStatus
    {
        NotSet = 0,
        Draft,
        Submitted,
        Closed
    }
}
