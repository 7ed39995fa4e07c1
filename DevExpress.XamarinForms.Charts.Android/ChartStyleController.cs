/*
 * Concrete style controller for ordinary charts. It adds nothing to ChartStyleBaseController
 * beyond creating a native ChartStyle.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class ChartStyleController : ChartStyleBaseController {
        public ChartStyleController(Context context) : base(context) {
        }

        protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new Xamarin.Android.Charts.ChartStyle();
        }
    }
}
