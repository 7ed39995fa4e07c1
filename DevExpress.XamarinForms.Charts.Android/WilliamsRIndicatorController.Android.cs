/*
 * Keeps a native WilliamsRIndicator in step with its cross-platform element, on top of the
 * calculated series base. Style is converted through an owned line indicator style controller, and
 * PointsCount is copied unchanged.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using global::Android.Content;

	class WilliamsRIndicatorController : CalculatedSeriesController {
		/// <summary>
		/// Owned by this controller: it is created in the constructor and disposed in Dispose after
		/// the base, unless it is already disposed.
		/// </summary>
		readonly LineIndicatorStyleController styleController;
		public new WilliamsRIndicator Element { get { return (WilliamsRIndicator)base.Element; } }
		public new NativeStock.WilliamsRIndicator NativeElement { get { return (NativeStock.WilliamsRIndicator)base.NativeElement; } }
		public WilliamsRIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context) : base(nativeSeriesProvider, axisControllerRepository, context) {
			this.styleController = new LineIndicatorStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Style": NativeElement.Style = (NativeStock.LineIndicatorStyle)styleController.UpdateElement(Element.Style); break;
				// PointsCount is copied as is, so the value held by the cross-platform element
				// goes straight to the native indicator.
				case "PointsCount": NativeElement.PointsCount = Element.PointsCount; break;
			}
		}
		protected override NativeStock.ChartElement CreateNativeElement() {
			return new NativeStock.WilliamsRIndicator();
		}
		public override void Dispose() {
			base.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
		}
	}
}
