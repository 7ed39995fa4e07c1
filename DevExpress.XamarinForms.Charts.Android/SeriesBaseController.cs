/*
 * Shared base for series controllers. It copies the display name, legend text pattern, visibility
 * and legend visibility from the Forms series to the native series when those properties change.
 * It also chooses which hint options controller a series should use.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class SeriesBaseController : ChartElementController {
        public SeriesBaseController(Context context) : base(context) { }
        new public SeriesBase Element { get { return (SeriesBase)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.SeriesBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.SeriesBase)base.NativeElement; } }

        /// <summary>
        /// Crosshair options get the crosshair controller. Any other options object, including null
        /// (for which the is test is false), gets the plain hint options controller.
        /// </summary>
        protected SeriesHintOptionsController CreateHintOptionsController(SeriesHintOptions options) {
            if(options is SeriesCrosshairOptions)
                return new SeriesCrosshairOptionsController(Context);
            return new SeriesHintOptionsController(Context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case nameof(SeriesBase.DisplayName):
                    NativeElement.DisplayName = Element.DisplayName;
                    break;
                case nameof(SeriesBase.LegendTextPattern):
                    NativeElement.LegendTextPattern = Element.LegendTextPattern;
                    break;
                case nameof(SeriesBase.Visible):
                    NativeElement.Visible = Element.Visible;
                    break;
                case nameof(SeriesBase.VisibleInLegend):
                    NativeElement.VisibleInLegend = Element.VisibleInLegend;
                    break;
            }
        }
    }
}
