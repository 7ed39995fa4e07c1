/*
 * Adds alignment syncing for axis titles on top of TitleBaseController, which already handles
 * visibility, text and style. It supplies a native AxisTitle as the object being synced.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class AxisTitleController : TitleBaseController {
        public new AxisTitle Element { get { return (AxisTitle)base.Element; } }

        public new Xamarin.Android.Charts.AxisTitle NativeElement { get { return (Xamarin.Android.Charts.AxisTitle)base.NativeElement; } }

        public AxisTitleController(Context context) : base(context) {
        }

        /// <summary>
        /// Far, Near and Outside map one to one. Center and any unmatched value fall through to
        /// native Center.
        /// </summary>
        Xamarin.Android.Charts.AxisTitleAlignment GetAlignment() {
            switch (Element.Alignment) {
                case AxisTitleAlignment.Far:
                    return Xamarin.Android.Charts.AxisTitleAlignment.Far;
                case AxisTitleAlignment.Near:
                    return Xamarin.Android.Charts.AxisTitleAlignment.Near;
                case AxisTitleAlignment.Outside:
                    return Xamarin.Android.Charts.AxisTitleAlignment.Outside;
                default:
                    return Xamarin.Android.Charts.AxisTitleAlignment.Center;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only Alignment is handled here. Every other change is left to the title base
            // handler, which is called first.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Alignment":
                    NativeElement.Alignment = GetAlignment();
                    break;
            }
        }

        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.AxisTitle();
        }
    }
}
