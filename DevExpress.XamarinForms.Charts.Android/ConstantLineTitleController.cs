/*
 * Extends the shared title handling of TitleBaseController with the two constant-line title
 * properties, the show-below-line flag and alignment. It supplies a native ConstantLineTitle as
 * the object being synced.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class ConstantLineTitleController : TitleBaseController {
        public new ConstantLineTitle Element { get { return (ConstantLineTitle)base.Element; } }

        public new Xamarin.Android.Charts.ConstantLineTitle NativeElement { get { return (Xamarin.Android.Charts.ConstantLineTitle)base.NativeElement; } }

        public ConstantLineTitleController(Context context) : base(context) {
        }

        /// <summary>
        /// Only Far is matched explicitly, so Near and any other value become native Near.
        /// </summary>
        Xamarin.Android.Charts.ConstantLineTitleAlignment GetAlignment() {
            switch (Element.Alignment) {
                case ConstantLineTitleAlignment.Far:
                    return Xamarin.Android.Charts.ConstantLineTitleAlignment.Far;
                default:
                    return Xamarin.Android.Charts.ConstantLineTitleAlignment.Near;
            }
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "ShowBelowLine":
                    // ShowBelowLine is a plain bool copied without conversion, unlike alignment,
                    // which needs the enum mapping in GetAlignment.
                    NativeElement.ShowBelowLine = Element.ShowBelowLine;
                    break;
                case "Alignment":
                    NativeElement.Alignment = GetAlignment();
                    break;
            }
        }

        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.ConstantLineTitle();
        }
    }
}
