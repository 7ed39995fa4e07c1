/*
 * Delivery order change actions, New or Draft, with NotSet as the zero default.
 */
namespace GARVOLIX.Models.Enums
{
    public enum DeliveryOrderChangeAction
    {
        NotSet = 0,
        New = 1,
        Draft = 2
    }
}
