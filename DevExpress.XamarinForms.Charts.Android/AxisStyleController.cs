/*
 * Copies axis style values from the cross-platform style to the native one: colors, thicknesses,
 * lengths and visibility flags for the axis line, interlacing, gridlines and tickmarks. Colors go
 * through ToNative. Sizes are first converted from device-independent units to pixels with
 * Context.ToPixels and then wrapped with ToNative. Visibility flags are converted and passed to
 * setter methods rather than assigned to properties.
 */
using System.ComponentModel;
using Android.Content;
using Java.Lang;
using Xamarin.Forms.Platform.Android;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class AxisStyleController : StyleBaseController {
        public new AxisStyle Element { get { return (AxisStyle)base.Element; } }

        public new Xamarin.Android.Charts.AxisStyle NativeElement { get { return (Xamarin.Android.Charts.AxisStyle)base.NativeElement; } }

        public AxisStyleController(Context context) : base(context) {
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "InterlacedColor":
                    NativeElement.InterlacedColor = Element.InterlacedColor.ToNative();
                    break;
                case "LineColor":
                    NativeElement.LineColor = Element.LineColor.ToNative();
                    break;
                case "LineThickness":
                    // The thickness is scaled by screen density before it reaches the native side.
                    // For example, 1.5 on a density-2 screen becomes 3 pixels, and it stays
                    // fractional because no int cast is applied here.
                    NativeElement.LineThickness = Context.ToPixels(Element.LineThickness).ToNative();
                    break;
                case "MajorGridlinesColor":
                    NativeElement.MajorGridlinesColor = Element.MajorGridlinesColor.ToNative();
                    break;
                case "MajorGridlinesThickness":
                    NativeElement.MajorGridlinesThickness = Context.ToPixels(Element.MajorGridlinesThickness).ToNative();
                    break;
                case "MajorTickmarksLength":
                    NativeElement.MajorTickmarksLength = Context.ToPixels(Element.MajorTickmarksLength).ToNative();
                    break;
                case "MajorTickmarksThickness":
                    NativeElement.MajorTickmarksThickness = Context.ToPixels(Element.MajorTickmarksThickness).ToNative();
                    break;
                case "MinorGridlinesColor":
                    NativeElement.MinorGridlinesColor = Element.MinorGridlinesColor.ToNative();
                    break;
                case "MinorGridlinesThickness":
                    NativeElement.MinorGridlinesThickness = Context.ToPixels(Element.MinorGridlinesThickness).ToNative();
                    break;
                case "MinorTickmarksLength":
                    NativeElement.MinorTickmarksLength = Context.ToPixels(Element.MinorTickmarksLength).ToNative();
                    break;
                case "MinorTickmarksThickness":
                    NativeElement.MinorTickmarksThickness = Context.ToPixels(Element.MinorTickmarksThickness).ToNative();
                    break;
                case "InterlacedVisible":
                    // The visibility flags go through setter methods with ToNative-converted
                    // values, unlike the other properties, which are plain assignments.
                    NativeElement.SetInterlacedVisible(Element.InterlacedVisible.ToNative());
                    break;
                case "LineVisible":
                    NativeElement.SetLineVisible(Element.LineVisible.ToNative());
                    break;
                case "MajorGridlinesVisible":
                    NativeElement.SetMajorGridlinesVisible(Element.MajorGridlinesVisible.ToNative());
                    break;
                case "MajorTickmarksVisible":
                    NativeElement.SetMajorTickmarksVisible(Element.MajorTickmarksVisible.ToNative());
                    break;
                // The element property is spelled MinorGridLinesVisible with a capital L, so this
                // case string must match that spelling rather than the native setter's.
                case "MinorGridLinesVisible":
                    NativeElement.SetMinorGridlinesVisible(Element.MinorGridLinesVisible.ToNative());
                    break;
                case "MinorTickmarksVisible":
                    NativeElement.SetMinorTickmarksVisible(Element.MinorTickmarksVisible.ToNative());
                    break;
            }
        }

        /// <summary>
        /// Supplies a native AxisStyle, the type that NativeElement casts to.
        /// </summary>
        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.AxisStyle();
        }
    }
}
