/*
 * Extends the pie series controller for donut series. It creates a native donut series, which the
 * NativeElement cast depends on, and after the pie handling has run for a notification, it copies
 * HoleRadius to the native series whenever that property changes.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
    class DonutSeriesController : PieSeriesController {
        new public DonutSeries Element { get { return (DonutSeries)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.DonutSeries NativeElement { get { return (DevExpress.Xamarin.Android.Charts.DonutSeries)base.NativeElement; } }

        public DonutSeriesController(global::Android.Content.Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "HoleRadius": NativeElement.HoleRadius = Element.HoleRadius; break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() =>
            new DevExpress.Xamarin.Android.Charts.DonutSeries();
    }
}
