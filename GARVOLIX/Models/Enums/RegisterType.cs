/*
 * Register or deregister action, implicitly numbered with notSet 0 as the default.
 */
namespace GARVOLIX.Models.Enums
{
    public enum RegisterType
    {
        notSet,
        register,
        deregister
    }
}
