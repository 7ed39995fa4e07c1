/*
 * Maps a Forms Legend onto a native legend. For each property-change notification, the base
 * handling runs first. Then the matching property is converted: orientation and both position
 * enums become native values, visibility is copied, and the legend style goes through a dedicated
 * style controller, whose native style is assigned to the legend. Only the five names in the
 * switch are acted on here.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
    class LegendController : ChartElementController {
        readonly LegendStyleController styleController;
        public LegendController(Context context) : base(context) {
            styleController = new LegendStyleController(context);
        }

        new public Legend Element { get { return (Legend)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.Legend NativeElement { get { return (DevExpress.Xamarin.Android.Charts.Legend)base.NativeElement; } }

        /// <summary>
        /// Only TopToBottom is listed, so every other orientation is laid out left to right.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.LegendOrientation GetOrientation() {
            switch(Element.Orientation) {
                case LegendOrientation.TopToBottom:
                    return DevExpress.Xamarin.Android.Charts.LegendOrientation.TopToBottom;
                default:
                    return DevExpress.Xamarin.Android.Charts.LegendOrientation.LeftToRight;
            }
        }
        /// <summary>
        /// Four positions map by name; TopOutside and any unlisted value become TopOutside.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.LegendVerticalPosition GetVerticalPosition() {
            switch(Element.VerticalPosition) {
                case LegendVerticalPosition.Bottom:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.Bottom;
                case LegendVerticalPosition.BottomOutside:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.BottomOutside;
                case LegendVerticalPosition.Center:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.Center;
                case LegendVerticalPosition.Top:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.Top;
                default:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.TopOutside;
            }
        }
        /// <summary>
        /// Four positions map by name; RightOutside and any unlisted value become RightOutside.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition GetHorizontalPosition() {
            switch (Element.HorizontalPosition) {
                case LegendHorizontalPosition.Center:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.Center;
                case LegendHorizontalPosition.Left:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.Left;
                case LegendHorizontalPosition.LeftOutside:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.LeftOutside;
                case LegendHorizontalPosition.Right:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.Right;
                default:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.RightOutside;
            }
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // nameof yields only the member name, so this case matches the notification named
                // "Style".
                case nameof(Element.Style):
                    // The style controller keeps its native style for the same Style instance and
                    // builds a new one when a different instance is set.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LegendStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(Element.Orientation):
                    NativeElement.Orientation = GetOrientation();
                    break;
                case nameof(Element.VerticalPosition):
                    NativeElement.VerticalPosition = GetVerticalPosition();
                    break;
                case nameof(Element.HorizontalPosition):
                    NativeElement.HorizontalPosition = GetHorizontalPosition();
                    break;
                case nameof(Element.Visible):
                    NativeElement.Visible = Element.Visible;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() =>
            new DevExpress.Xamarin.Android.Charts.Legend();
    }
}
