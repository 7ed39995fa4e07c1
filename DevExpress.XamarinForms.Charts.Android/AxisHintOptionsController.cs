/*
 * Mirrors the two visibility flags of an axis hint options element, one for the label and one for
 * the line, onto a native hint options object. CreateNativeElement supplies that object as a new
 * instance.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class AxisHintOptionsController : ChartElementController {
        public new AxisHintOptions Element { get { return (AxisHintOptions)base.Element; } }

        public new Xamarin.Android.Charts.AxisHintOptions NativeElement { get { return (Xamarin.Android.Charts.AxisHintOptions)base.NativeElement; } }

        public AxisHintOptionsController(Context context) : base(context) {
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base handler runs first. Any name not listed here is left to the base class
            // alone.
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "LabelVisible":
                    NativeElement.LabelVisible = Element.LabelVisible;
                    break;
                case "LineVisible":
                    NativeElement.LineVisible = Element.LineVisible;
                    break;
            }
        }

        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.AxisHintOptions();
        }
    }
}
