/*
 * Drives a native weighted close indicator from its cross-platform element. Series and axis wiring
 * is left to the calculated series base, and this class handles only Style. It converts Style
 * through an owned line indicator style controller and assigns the native result to the indicator.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using global::Android.Content;

	class WeightedCloseIndicatorController : CalculatedSeriesController {
		readonly LineIndicatorStyleController styleController;
		public new WeightedCloseIndicator Element { get { return (WeightedCloseIndicator)base.Element; } }
		public new NativeStock.WeightedCloseIndicator NativeElement { get { return (NativeStock.WeightedCloseIndicator)base.NativeElement; } }
		public WeightedCloseIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context) : base(nativeSeriesProvider, axisControllerRepository, context) {
			this.styleController = new LineIndicatorStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				// UpdateElement receives the current cross-platform style, and its return value is
				// cast to the native line indicator style type before assignment.
				case "Style": NativeElement.Style = (NativeStock.LineIndicatorStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override NativeStock.ChartElement CreateNativeElement() {
			return new NativeStock.WeightedCloseIndicator();
		}
		public override void Dispose() {
			base.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
		}
	}
}
