using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.Charts.Android;
using NativeStock = DevExpress.Xamarin.Android.Charts;

[assembly: ExportRenderer(typeof(ChartView), typeof(ChartViewRenderer))]
[assembly: ExportRenderer(typeof(PieChartView), typeof(PieChartViewRenderer))]

namespace DevExpress.XamarinForms.Charts.Android {
    // The platform's start of a chart: the renderer creates the controller for the Forms chart, which builds the native chart.
    public abstract class ChartBaseViewRenderer<TView> : ViewRenderer<TView, NativeStock.ChartBase> where TView : ChartBaseView {
        ChartBaseController controller;
        protected ChartBaseViewRenderer(Context context) : base(context) { }
        internal abstract ChartBaseController CreateController();
        protected override void OnElementChanged(ElementChangedEventArgs<TView> e) {
            base.OnElementChanged(e);
            controller?.Dispose();
            controller = null;
            if(e.NewElement != null) {
                controller = CreateController();
                SetNativeControl(controller.UpdateElement(e.NewElement));
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing)
                controller?.Dispose();
            base.Dispose(disposing);
        }
    }
    public class ChartViewRenderer : ChartBaseViewRenderer<ChartView> {
        public ChartViewRenderer(Context context) : base(context) { }
        internal override ChartBaseController CreateController() => new ChartController(Context);
    }
    public class PieChartViewRenderer : ChartBaseViewRenderer<PieChartView> {
        public PieChartViewRenderer(Context context) : base(context) { }
        internal override ChartBaseController CreateController() => new PieChartController(Context);
    }
    // Called by the platform start before Xamarin.Forms registers renderers, so that this assembly is loaded and its
    // [assembly: ExportRenderer] attributes are found.
    public static class Initializer {
        public static void Init() { }
    }
}
