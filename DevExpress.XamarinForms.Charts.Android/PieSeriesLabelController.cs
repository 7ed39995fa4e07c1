/*
 * Maps a Forms pie series label onto a native pie series label. On each property-change
 * notification, the base label handling runs first. Then the position is converted, or the label
 * style is passed to a dedicated style controller whose native style is assigned to the label.
 * Dispose also disposes that style controller unless it is already disposed.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
    class PieSeriesLabelController : SeriesLabelController {
        readonly PieSeriesLabelStyleController labelController;

        new public PieSeriesLabel Element { get { return (PieSeriesLabel)base.Element; } }
        public DevExpress.Xamarin.Android.Charts.PieSeriesLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieSeriesLabel)base.NativeElement; } }

        public PieSeriesLabelController(Context context) : base(context) {
            labelController = new PieSeriesLabelStyleController(context);
        }
        /// <summary>
        /// Outside maps to the native TwoColumns layout; Inside and any unlisted position become
        /// Inside.
        /// </summary>
        public DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition GetPieSeriesLabelPosition() {
            var label = Element;
            switch(label.Position) {
                case PieSeriesLabelPosition.Outside:
                    return DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition.TwoColumns;
                default:
                    return DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition.Inside;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(PieSeriesLabel.Position):
                    NativeElement.Position = GetPieSeriesLabelPosition();
                    break;
                case nameof(PieSeriesLabel.Style):
                    // The style controller keeps its native style for the same Style instance and
                    // builds a new one when a different instance is set.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle)labelController.UpdateElement(Element.Style);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() =>
            new DevExpress.Xamarin.Android.Charts.PieSeriesLabel();
        public override void Dispose() {
            base.Dispose();
            if(!labelController.IsDisposed)
                labelController.Dispose();
        }
    }
}
