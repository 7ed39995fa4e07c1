/*
 * Device platforms, implicitly numbered notSet 0, ios 1, android 2, so notSet is the default.
 */
namespace GARVOLIX.Models.Enums
{
    public enum DeviceType
    {
        notSet,
        ios,
        android
    }
}
