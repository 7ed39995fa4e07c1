/*
 * Keeps a native chart marker style in step with a Forms MarkerStyle. CreateNativeElement makes
 * the native object. ElementPropertyChanged first lets the base class handle its own properties,
 * then copies a changed Fill, Stroke or StrokeThickness value onto the native object.
 */
using Android.Content;
using DevExpress.XamarinForms.Charts.Android;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    class MarkerStyleController : StyleBaseController {
        public MarkerStyleController(Context context)
            : base(context) { }
        public new MarkerStyle Element {
            get { return (MarkerStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.MarkerStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.MarkerStyle)base.NativeElement; }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Fill": NativeElement.Fill = Element.Fill.ToNative();
                    break;
                case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                // Thickness is given in device-independent units and is scaled by the display
                // density before conversion, so a thickness of 1.5 at density 2 becomes 3 pixels.
                case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.MarkerStyle();
        }
    }
}
