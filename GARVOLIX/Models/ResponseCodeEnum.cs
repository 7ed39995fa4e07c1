/*
 * Response outcomes with explicit values; fail is zero, so a default value reads as fail.
 */
namespace GARVOLIX.Models
{
    public enum ResponseCodeEnum
    {
        success=1,
        fail=0
    }
}
