/*
 * Shared base for chart style controllers. It syncs background color, border color, border
 * thickness, padding and the color palette from the cross-platform style to the native one, and
 * leaves the concrete native style type to subclasses. Lengths are converted from
 * device-independent units to pixels before being passed on.
 */
using System.ComponentModel;
using Android.Content;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class ChartStyleBaseController : StyleBaseController {
        public new ChartStyleBase Element { get { return (ChartStyleBase)base.Element; } }

        public new Xamarin.Android.Charts.ChartStyleBase NativeElement { get { return (Xamarin.Android.Charts.ChartStyleBase)base.NativeElement; } }

        public ChartStyleBaseController(Context context) : base(context) {
        }

        /// <summary>
        /// An empty Padding clears all four native sides by passing null Integers. Otherwise each
        /// side is converted to pixels and truncated to int, so 10.5 on a density-1.5 screen gives
        /// 15.75, which becomes 15.
        /// </summary>
        void UpdatePadding() {
            if (Element.Padding.IsEmpty)
                NativeElement.SetPadding((Integer)null, (Integer)null, (Integer)null, (Integer)null);
            else
                NativeElement.SetPadding(((int)Context.ToPixels(Element.Padding.Left)).ToNative(), ((int)Context.ToPixels(Element.Padding.Top)).ToNative(), ((int)Context.ToPixels(Element.Padding.Right)).ToNative(), ((int)Context.ToPixels(Element.Padding.Bottom)).ToNative());
        }
        /// <summary>
        /// Builds an int array of the same length as the element palette, converting each color
        /// with ToNative and casting it to int. An empty palette yields an empty array.
        /// </summary>
        int[] GetPalette() {
            Color[] palette = Element.Palette;
            var result = new int[palette.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = (int)palette[i].ToNative();
            return result;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "BackgroundColor":
                    NativeElement.BackgroundColor = Element.BackgroundColor.ToNative();
                    break;
                case "BorderColor":
                    NativeElement.BorderColor = Element.BorderColor.ToNative();
                    break;
                case "BorderThickness":
                    // Border thickness keeps its fractional pixel value, unlike padding, which is
                    // truncated to whole pixels.
                    NativeElement.BorderThickness = Context.ToPixels(Element.BorderThickness).ToNative();
                    break;
                case "Padding":
                    UpdatePadding();
                    break;
                case "Palette":
                    NativeElement.SetPalette(GetPalette());
                    break;
            }
        }
    }
}
