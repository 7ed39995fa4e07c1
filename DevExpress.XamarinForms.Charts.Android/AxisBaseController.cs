/*
 * Keeps a native Android chart axis in step with its cross-platform axis element by reacting to
 * property-change notifications and copying each changed value across. Nested parts (hint options,
 * label, style, title and layout) are each handed to their own child controller, and the object
 * that child returns is cast and assigned to the matching native property. Enum values are mapped
 * by hand. All five child controllers are disposed along with this one.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class AxisBaseController : ChartElementController {
        /// <summary>
        /// Each child controller is created once in the constructor, so the same instance handles
        /// every later change of its nested part.
        /// </summary>
        readonly AxisHintOptionsController hintOptionsController;
        readonly AxisLabelController labelController;
        readonly AxisStyleController styleController;
        readonly AxisTitleController titleController;
        readonly AxisLayoutController layoutController;

        public AxisBaseController(Context context) : base(context) {
            hintOptionsController = new AxisHintOptionsController(context);
            labelController = new AxisLabelController(context);
            styleController = new AxisStyleController(context);
            titleController = new AxisTitleController(context);
            layoutController = new AxisLayoutController(context);
        }

        /// <summary>
        /// Shadows the base property with a cast, so an element of the wrong type fails with
        /// InvalidCastException on first access.
        /// </summary>
        public new AxisBase Element { get { return (AxisBase)base.Element; } }

        public new Xamarin.Android.Charts.AxisBase NativeElement { get { return (Xamarin.Android.Charts.AxisBase)base.NativeElement; } }

        /// <summary>
        /// Only Far is matched explicitly, so Near and any other value become native Near.
        /// </summary>
        Xamarin.Android.Charts.AxisPosition GetPosition() {
            switch (Element.Position) {
                case AxisPosition.Far:
                    return Xamarin.Android.Charts.AxisPosition.Far;
                default:
                    return Xamarin.Android.Charts.AxisPosition.Near;
            }
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base handler runs first. Property names are matched as exact strings, so a
            // renamed property would silently stop syncing.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "HintOptions":
                    NativeElement.HintOptions = (Xamarin.Android.Charts.AxisHintOptions)hintOptionsController.UpdateElement(Element.HintOptions);
                    break;
                case "Label":
                    NativeElement.Label = (Xamarin.Android.Charts.AxisLabel)labelController.UpdateElement(Element.Label);
                    break;
                case "LabelTextFormatter":
                    // A new formatter wrapper is built on every change rather than going through a
                    // child controller.
                    NativeElement.LabelTextFormatter = new AxisLabelTextFormatter(Element.LabelTextFormatter);
                    break;
                case "Position":
                    NativeElement.Position = GetPosition();
                    break;
                case "Style":
                    NativeElement.Style = (Xamarin.Android.Charts.AxisStyle)styleController.UpdateElement(Element.Style);
                    break;
                case "Title":
                    NativeElement.Title = (Xamarin.Android.Charts.AxisTitle)titleController.UpdateElement(Element.Title);
                    break;
                case "Visible":
                    NativeElement.Visible = Element.Visible;
                    break;
                case "Synchronizer":
                    // The synchronizer supplies its native counterpart through GetNativeObject,
                    // which is given a factory that builds a native ChartSynchronizer.
                    NativeElement.Synchronizer = (Xamarin.Android.Charts.ChartSynchronizer)Element.Synchronizer.GetNativeObject(() => new Xamarin.Android.Charts.ChartSynchronizer());
                    break;
                case "Layout":
                    NativeElement.Layout = (Xamarin.Android.Charts.AxisLayout)layoutController.UpdateElement(Element.Layout);
                    break;

            }
        }

        public override void Dispose() {
            // Base disposal runs first. Each child is disposed only if it is not already disposed,
            // so no child is disposed twice from here.
            base.Dispose();
            if (!hintOptionsController.IsDisposed)
                hintOptionsController.Dispose();
            if (!labelController.IsDisposed)
                labelController.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
            if (!titleController.IsDisposed)
                titleController.Dispose();
            if (!layoutController.IsDisposed)
                layoutController.Dispose();
        }
    }
}
