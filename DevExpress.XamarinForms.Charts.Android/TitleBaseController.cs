/*
 * Shared base for title controllers. It copies visibility and text, and hands the nested style to
 * a single TitleStyleController whose result becomes the native title's style. Subclasses add
 * alignment and similar properties and supply the native title object.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class TitleBaseController : ChartElementController {
        readonly TitleStyleController styleController;

        public TitleBaseController(Context context) : base(context) {
            styleController = new TitleStyleController(context);
        }

        public new TitleBase Element { get { return (TitleBase)base.Element; } }

        public new Xamarin.Android.Charts.TitleBase NativeElement { get { return (Xamarin.Android.Charts.TitleBase)base.NativeElement; } }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Visible":
                    NativeElement.Visible = Element.Visible;
                    break;
                case "Text":
                    NativeElement.Text = Element.Text;
                    break;
                case "Style":
                    NativeElement.Style = (Xamarin.Android.Charts.TitleStyle)styleController.UpdateElement(Element.Style);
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
