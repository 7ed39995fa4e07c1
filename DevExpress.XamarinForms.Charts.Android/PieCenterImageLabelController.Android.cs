/*
 * Mirrors a cross-platform pie center image label onto its native Android label. After the shared
 * base handling, ContentRatio is copied directly and ScaleType is translated through
 * GetNativeScaleType.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using global::Android.Content;

	class PieCenterImageLabelController : PieCenterLabelController {
		public new PieCenterImageLabel Element { get { return (PieCenterImageLabel)base.Element; } }
		public new NativeStock.PieCenterImageLabel NativeElement { get { return (NativeStock.PieCenterImageLabel)base.NativeElement; } }
		public PieCenterImageLabelController(Context context)
			: base(context) {
		}
		/// <summary>
		/// CenterInside and Inside both map to native CenterInside. Center, and any other value
		/// through the shared default branch, maps to native Center.
		/// </summary>
		NativeStock.PieCenterImageLabelScaleType GetNativeScaleType() {
			switch(Element.ScaleType) {
				case PieCenterImageLabelScaleType.CenterInside:
				case PieCenterImageLabelScaleType.Inside:
					return NativeStock.PieCenterImageLabelScaleType.CenterInside;
				default:
				case PieCenterImageLabelScaleType.Center:
					return NativeStock.PieCenterImageLabelScaleType.Center;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "ContentRatio": NativeElement.ContentRatio = Element.ContentRatio; break;
				// ScaleType needs translating because the cross-platform and native enums are
				// separate types.
				case "ScaleType": NativeElement.ScaleType = GetNativeScaleType(); break;
			}
		}
		protected override NativeStock.ChartElement CreateNativeElement() {
			return new NativeStock.PieCenterImageLabel();
		}
	}
}
