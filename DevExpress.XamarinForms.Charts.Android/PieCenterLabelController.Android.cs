/*
 * Abstract base for pie center label controllers, with a factory that picks the concrete
 * controller from the label's runtime type and binds it to that label.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using global::Android.Content;

	abstract class PieCenterLabelController : ChartElementController {
		public PieCenterLabelController(Context context) : base(context) {
		}
		/// <summary>
		/// Returns null for a null label or for any label that is neither a text nor an image
		/// label. In that case UpdateElement is not called.
		/// </summary>
		public static PieCenterLabelController Create(PieCenterLabel label, Context context) {
			PieCenterLabelController controller = null;
			if(label is PieCenterTextLabel)
				controller = new PieCenterTextLabelController(context);
			else if(label is PieCenterImageLabel)
				controller = new PieCenterImageLabelController(context);
			if(controller != null)
				controller.UpdateElement(label);
			return controller;
		}

		public new PieCenterLabel Element { get { return (PieCenterLabel)base.Element; } }
		public new NativeStock.PieCenterLabel NativeElement { get { return (NativeStock.PieCenterLabel)base.NativeElement; } }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
		}

	}
}
