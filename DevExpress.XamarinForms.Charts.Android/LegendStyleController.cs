/*
 * Syncs legend style values from the cross-platform legend style to a native LegendStyle, on top
 * of whatever TextElementStyleBaseController handles. The values are background, border, the
 * indent from the diagram, spacing between items, marker size, padding and text indent. Every
 * length is converted from device-independent units to pixels. Indents, marker size and padding
 * are also truncated to whole pixels, while border thickness stays fractional.
 */
using System.ComponentModel;
using Android.Content;
using Java.Lang;
using Xamarin.Forms.Platform.Android;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class LegendStyleController : TextElementStyleBaseController {
        public LegendStyleController(Context context) : base(context) {
        }

        public new LegendStyle Element { get { return (LegendStyle)base.Element; } }

        public new Xamarin.Android.Charts.LegendStyle NativeElement { get { return (Xamarin.Android.Charts.LegendStyle)base.NativeElement; } }

        /// <summary>
        /// An empty IndentFromDiagram clears the native indent by passing null for all four sides.
        /// Otherwise each side becomes whole pixels; for example, 8 on a density-2.5 screen gives
        /// 20.
        /// </summary>
        void UpdateIndentFromDiagram() {
            if (Element.IndentFromDiagram.IsEmpty)
                NativeElement.SetIndentFromDiagram((Integer)null, (Integer)null, (Integer)null, (Integer)null);
            else
                NativeElement.SetIndentFromDiagram(((int)Context.ToPixels(Element.IndentFromDiagram.Left)).ToNative(), ((int)Context.ToPixels(Element.IndentFromDiagram.Top)).ToNative(), ((int)Context.ToPixels(Element.IndentFromDiagram.Right)).ToNative(), ((int)Context.ToPixels(Element.IndentFromDiagram.Bottom)).ToNative());
        }
        /// <summary>
        /// Applies the same empty-or-convert rule as UpdateIndentFromDiagram, this time to Padding.
        /// </summary>
        void UpdatePadding() {
            if (Element.Padding.IsEmpty)
                NativeElement.SetPadding((Integer)null, (Integer)null, (Integer)null, (Integer)null);
            else
                NativeElement.SetPadding(((int)Context.ToPixels(Element.Padding.Left)).ToNative(), ((int)Context.ToPixels(Element.Padding.Top)).ToNative(), ((int)Context.ToPixels(Element.Padding.Right)).ToNative(), ((int)Context.ToPixels(Element.Padding.Bottom)).ToNative());
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "BackgroundColor":
                    NativeElement.BackgroundColor = Element.BackgroundColor.ToNative();
                    break;
                case "BorderColor":
                    NativeElement.BorderColor = Element.BorderColor.ToNative();
                    break;
                case "BorderThickness":
                    // Border thickness keeps its fractional pixel value. The indents and marker
                    // size below are cast to int first, dropping any fraction, so 3.3 at density 1
                    // becomes 3.
                    NativeElement.BorderThickness = Context.ToPixels(Element.BorderThickness).ToNative();
                    break;
                case "IndentFromDiagram":
                    UpdateIndentFromDiagram();
                    break;
                case "ItemsHorizontalIndent":
                    NativeElement.ItemsHorizontalIndent = ((int)Context.ToPixels(Element.ItemsHorizontalIndent)).ToNative();
                    break;
                case "ItemsVerticalIndent":
                    NativeElement.ItemsVerticalIndent = ((int)Context.ToPixels(Element.ItemsVerticalIndent)).ToNative();
                    break;
                case "MarkerSize":
                    NativeElement.MarkerSize = ((int)Context.ToPixels(Element.MarkerSize)).ToNative();
                    break;
                case "Padding":
                    UpdatePadding();
                    break;
                case "TextIndent":
                    NativeElement.TextIndent = ((int)Context.ToPixels(Element.TextIndent)).ToNative();
                    break;
            }
        }

        /// <summary>
        /// Supplies a native LegendStyle, the type that NativeElement casts to.
        /// </summary>
        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.LegendStyle();
        }
    }
}
