/*
 * Keeps a native pie center text label matched to its cross-platform label. Text pattern, content
 * ratio and auto-size changes are copied as they come, and the Style object goes through an owned
 * style controller whose result becomes the native style.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using global::Android.Content;

	class PieCenterTextLabelController : PieCenterLabelController {
		/// <summary>
		/// Created with this controller and disposed with it, so one style controller serves every
		/// Style change of this label.
		/// </summary>
		readonly PieCenterTextLabelStyleController styleController;
		public PieCenterTextLabelController(Context context) : base(context) {
			this.styleController = new PieCenterTextLabelStyleController(context);
		}

		public new PieCenterTextLabel Element { get { return (PieCenterTextLabel)base.Element; } }
		public new NativeStock.PieCenterTextLabel NativeElement { get { return (NativeStock.PieCenterTextLabel)base.NativeElement; } }

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "TextPattern": NativeElement.TextPattern = Element.TextPattern; break;
				case "ContentRatio": NativeElement.ContentRatio = Element.ContentRatio; break;
				case "AutoSizeText": NativeElement.AutoSizeText = Element.AutoSizeText; break;
				case "Style": NativeElement.Style = (NativeStock.PieCenterTextLabelStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override NativeStock.ChartElement CreateNativeElement() {
			return new NativeStock.PieCenterTextLabel();
		}
		public override void Dispose() {
			base.Dispose();
			// Skips the style controller if it is already disposed, so repeated Dispose calls
			// dispose it only once.
			if(!styleController.IsDisposed)
				styleController.Dispose();
		}
	}
}
