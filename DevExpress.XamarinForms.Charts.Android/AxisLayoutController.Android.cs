/*
 * Keeps a native Android axis layout matched to the cross-platform AxisLayout: the base class
 * routes element property changes here, and each anchor change is copied onto the native object
 * made by CreateNativeElement.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using global::Android.Content;

	class AxisLayoutController : ChartElementController {
		public new AxisLayout Element => (AxisLayout)base.Element;
		public new NativeStock.AxisLayout NativeElement => (NativeStock.AxisLayout)base.NativeElement;

		public AxisLayoutController(Context context) : base(context) {
		}
		/// <summary>
		/// The base handler runs first, and property names other than Anchor1 and Anchor2 are left
		/// to it.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Anchor1": NativeElement.Anchor1 = Element.Anchor1; break;
				case "Anchor2": NativeElement.Anchor2 = Element.Anchor2; break;
			}
		}

		protected override NativeStock.ChartElement CreateNativeElement() {
			return new NativeStock.AxisLayout();
		}
	}
}
