/*
 * Adds syncing of a fixed label text to the shared visibility and style handling of
 * AxisLabelBaseController, for strip axis labels. It creates a native StripAxisLabel as the object
 * being synced.
 */
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    class StripAxisLabelController : AxisLabelBaseController {
        public new StripAxisLabel Element { get { return (StripAxisLabel)base.Element; } }

        public new Xamarin.Android.Charts.StripAxisLabel NativeElement { get { return (Xamarin.Android.Charts.StripAxisLabel)base.NativeElement; } }

        public StripAxisLabelController(Context context) : base(context) {
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base call already covers Style and Visible, so only Text is copied here,
            // unchanged.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Text":
                    NativeElement.Text = Element.Text;
                    break;
            }
        }

        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.StripAxisLabel();
        }
    }
}
