/*
 * Shared base for axis label controllers. It copies label visibility and hands the nested label
 * style to a single child style controller, whose result becomes the native label's style.
 * Subclasses add their own properties and supply the native object.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class AxisLabelBaseController : ChartElementController {
        readonly AxisLabelStyleController styleController;

        public AxisLabelBaseController(Context context) : base(context) {
            styleController = new AxisLabelStyleController(context);
        }

        public new AxisLabelBase Element { get { return (AxisLabelBase)base.Element; } }

        public new Xamarin.Android.Charts.AxisLabelBase NativeElement { get { return (Xamarin.Android.Charts.AxisLabelBase)base.NativeElement; } }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (Xamarin.Android.Charts.AxisLabelStyle)styleController.UpdateElement(Element.Style);
                    break;
                case "Visible":
                    NativeElement.Visible = Element.Visible;
                    break;
            }
        }

        public override void Dispose() {
            // Disposes itself first, then the child style controller unless that controller is
            // already disposed.
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
}
