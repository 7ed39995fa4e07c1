/*
 * Adds position and text format syncing for ordinary axis labels on top of the shared handling in
 * AxisLabelBaseController. It creates a native AxisLabel as the object being synced.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class AxisLabelController : AxisLabelBaseController {
        public new AxisLabel Element { get { return (AxisLabel)base.Element; } }

        public new Xamarin.Android.Charts.AxisLabel NativeElement { get { return (Xamarin.Android.Charts.AxisLabel)base.NativeElement; } }

        public AxisLabelController(Context context) : base(context) {
        }

        /// <summary>
        /// Only Inside is matched, so Outside and any other value map to native Outside.
        /// </summary>
        Xamarin.Android.Charts.AxisLabelPosition GetPosition() {
            switch (Element.Position) {
                case AxisLabelPosition.Inside:
                    return Xamarin.Android.Charts.AxisLabelPosition.Inside;
                default:
                    return Xamarin.Android.Charts.AxisLabelPosition.Outside;
            }
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base call already handles Style and Visible, so this switch lists only the
            // label-specific names.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Position":
                    NativeElement.Position = GetPosition();
                    break;
                case "TextFormat":
                    NativeElement.TextFormat = Element.TextFormat;
                    break;
            }
        }

        /// <summary>
        /// Supplies a native AxisLabel, the type that the NativeElement property casts to.
        /// </summary>
        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.AxisLabel();
        }
    }
}
