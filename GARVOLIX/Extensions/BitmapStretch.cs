/*
 * Scaling modes; AspectFit and AspectFill share the values of Uniform and UniformToFill.
 */
namespace GARVOLIX.Extensions
{
    public enum BitmapStretch
    {
        None = 0,

        Fill,

        Uniform,

        UniformToFill,

        AspectFit = Uniform,

        AspectFill = UniformToFill

    }
}
