/*
 * Adds the pie-specific series indent to the chart style syncing of ChartStyleBaseController. It
 * supplies a native PieChartStyle as the object being synced.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class PieChartStyleController : ChartStyleBaseController {
        public new PieChartStyle Element { get { return (PieChartStyle)base.Element; } }

        public new Xamarin.Android.Charts.PieChartStyle NativeElement { get { return (Xamarin.Android.Charts.PieChartStyle)base.NativeElement; } }

        public PieChartStyleController(Context context) : base(context) {
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "SeriesIndent":
                    // The indent is converted to pixels and truncated to int, so 5 at density 1.5
                    // gives 7.5, which becomes 7.
                    NativeElement.SeriesIndent = ((int)Context.ToPixels(Element.SeriesIndent)).ToNative();
                    break;
            }
        }

        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.PieChartStyle();
        }
    }
}
