/*
 * Packs a Xamarin.Forms color, whose channels are fractions, into one Android ARGB int.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid.Android {
	public static class ColorExtensions {
        public static int ToNative(this Color color) {
            return ((ComponentToByte(color.A) & 0xFF) << 24) | ((int)(ComponentToByte(color.R) & 0xFF) << 16) | ((int)(ComponentToByte(color.G) & 0xFF) << 8) | (ComponentToByte(color.B) & 0xFF);
        }

		static int ComponentToByte(double component) {
            // Scales and truncates, so 0.5 gives 127 and 1.0 gives 255.
            return (int)(component * 255.0f);
        }
    }
}
