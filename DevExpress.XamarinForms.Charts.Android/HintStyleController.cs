/*
 * Translates hint and crosshair line styles into native Android style objects. Colors are
 * converted with ToNative, and lengths go from Xamarin.Forms units to device pixels.
 * HintStyleBaseController handles the background, marker size, text indent and padding shared by
 * hint and pie hint styles. HintStyleController adds items indent and two crosshair line styles,
 * each kept by its own child controller. Each override calls base.ElementPropertyChanged first, so
 * the shared properties are still handled.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class HintStyleBaseController : TextElementStyleBaseController {
		public new HintStyleBase Element { get { return (HintStyleBase)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.HintStyleBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.HintStyleBase)base.NativeElement; } }
		public HintStyleBaseController(Context context) : base(context) { }
		/// <summary>
		/// An empty Thickness, with all four sides zero, is sent as four null values rather than
		/// zeros. Otherwise each side goes through Context.ToPixels and is truncated to int: a side
		/// of 3 on a display with density 2.5 becomes 7.5, then 7.
		/// </summary>
		void UpdateNativePadding() {
			if(Element.Padding.IsEmpty) {
				NativeElement.SetPadding((Java.Lang.Integer)null, (Java.Lang.Integer)null, (Java.Lang.Integer)null, (Java.Lang.Integer)null);
			} else {
				NativeElement.SetPadding(
					((int)Context.ToPixels(Element.Padding.Left)).ToNative(),
					((int)Context.ToPixels(Element.Padding.Top)).ToNative(),
					((int)Context.ToPixels(Element.Padding.Right)).ToNative(),
					((int)Context.ToPixels(Element.Padding.Bottom)).ToNative()
				);
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "BackgroundColor": NativeElement.BackgroundColor = Element.BackgroundColor.ToNative(); break;
				// MarkerSize and TextIndent use the same pixel conversion and truncation as the
				// padding sides.
				case "MarkerSize": NativeElement.MarkerSize = ((int)Context.ToPixels(Element.MarkerSize)).ToNative(); break;
				case "TextIndent": NativeElement.TextIndent = ((int)Context.ToPixels(Element.TextIndent)).ToNative(); break;
				case "Padding": UpdateNativePadding(); break;
			}
		}
	}
	class HintStyleController : HintStyleBaseController {
		/// <summary>
		/// Separate controllers for the argument and value lines, so updating one line style never
		/// redirects the controller that feeds the other.
		/// </summary>
		readonly CrosshairLineStyleController argumentLineStyleController;
		readonly CrosshairLineStyleController valueLineStyleController;
		public new HintStyle Element { get { return (HintStyle)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.HintStyle NativeElement { get { return (DevExpress.Xamarin.Android.Charts.HintStyle)base.NativeElement; } }
		public HintStyleController(Context context) : base(context) {
			argumentLineStyleController = new CrosshairLineStyleController(context);
			valueLineStyleController = new CrosshairLineStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				// ItemsIndent is converted to pixels and truncated like the lengths in the base
				// class.
				case "ItemsIndent": NativeElement.ItemsIndent = ((int)Context.ToPixels(Element.ItemsIndent)).ToNative(); break;
				case "ArgumentLineStyle": 
					NativeElement.ArgumentLineStyle = (DevExpress.Xamarin.Android.Charts.CrosshairLineStyle)argumentLineStyleController.UpdateElement(Element.ArgumentLineStyle); 
					break;
				case "ValueLineStyle":
					NativeElement.ValueLineStyle = (DevExpress.Xamarin.Android.Charts.CrosshairLineStyle)valueLineStyleController.UpdateElement(Element.ValueLineStyle); 
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.HintStyle();
		}
		/// <summary>
		/// Disposes base first, then each line style controller that has not already been disposed.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if(!argumentLineStyleController.IsDisposed) {
				argumentLineStyleController.Dispose();
			}
			if(!valueLineStyleController.IsDisposed) {
				valueLineStyleController.Dispose();
			}
		}
	}
	/// <summary>
	/// Syncs only the shared base properties; it exists to create the native pie hint style.
	/// </summary>
	class PieHintStyleController : HintStyleBaseController {
		public new PieHintStyle Element { get { return (PieHintStyle)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.PieHintStyle NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieHintStyle)base.NativeElement; } }
		public PieHintStyleController(Context context) : base(context) {
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieHintStyle();
		}
	}
	class CrosshairLineStyleController : TextElementStyleBaseController {
		public new CrosshairLineStyle Element { get { return (CrosshairLineStyle)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.CrosshairLineStyle NativeElement { get { return (DevExpress.Xamarin.Android.Charts.CrosshairLineStyle)base.NativeElement; } }
		public CrosshairLineStyleController(Context context) : base(context){}
		/// <summary>
		/// Adds the label background and stroke colors to whatever TextElementStyleBaseController
		/// syncs.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "LabelBackgroundColor": NativeElement.LabelBackgroundColor = Element.LabelBackgroundColor.ToNative(); break;
				case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative(); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.CrosshairLineStyle();
		}
	}
}
