// Stands in for CircleTransformation of the FFImageLoading.Transformations package: the settings of
// a round crop with a border; no pixels are drawn here.
using System.Globalization;

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : ITransformation
    {
        public double BorderSize { get; set; }

        public string BorderHexColor { get; set; }

        public string Key => string.Format(CultureInfo.InvariantCulture, "CircleTransformation,borderSize={0},borderHexColor={1}", BorderSize, BorderHexColor);
    }
}
