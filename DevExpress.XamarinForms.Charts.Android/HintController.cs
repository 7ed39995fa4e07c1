/*
 * Keeps native Android hint, pie hint and series hint option objects in step with their
 * cross-platform counterparts. Abstract base controllers sync the properties their subclasses
 * share, and each subclass calls base first before handling its own property names. Nested
 * settings go through child controllers. Style controllers are created once in the constructor and
 * pointed at each new style object, while the hint behavior controller is rebuilt whenever
 * Behavior changes. Each owner's Dispose calls base.Dispose before disposing its children.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class HintBaseController : ChartElementController {
		public new HintBase Element { get { return (HintBase)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.HintBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.HintBase)base.NativeElement; } }
		public HintBaseController(Context context) : base(context) { }
		/// <summary>
		/// Any show mode other than OnLongPress or OnTap maps to the native Default.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.HintShowMode GetNativeShowMode() {
			switch(Element.ShowMode) {
				case DevExpress.XamarinForms.Charts.HintShowMode.OnLongPress: return DevExpress.Xamarin.Android.Charts.HintShowMode.OnLongPress;
				case DevExpress.XamarinForms.Charts.HintShowMode.OnTap: return DevExpress.Xamarin.Android.Charts.HintShowMode.OnTap;
				default: return DevExpress.Xamarin.Android.Charts.HintShowMode.Default;
			}
		}
		/// <summary>
		/// Handles the two properties every hint shares; HintController and PieHintController run
		/// this first through base.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Enabled": NativeElement.Enabled = Element.Enabled; break;
				case "ShowMode": NativeElement.ShowMode = GetNativeShowMode(); break;
			}
		}
	}
	class HintController : HintBaseController {
		/// <summary>
		/// Recreated on each Behavior change because HintBehaviorController.Create picks its class
		/// from the behavior's type. It stays null while Behavior is null.
		/// </summary>
		HintBehaviorController hintBehaviorController;
		/// <summary>
		/// A single style controller serves every Style value for the lifetime of this controller.
		/// </summary>
		readonly HintStyleController styleController;
		public HintController(Context context) : base(context) {
			styleController = new HintStyleController(context);
		}
		public new Hint Element { get { return (Hint)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.Hint NativeElement { get { return (DevExpress.Xamarin.Android.Charts.Hint)base.NativeElement; } }
		/// <summary>
		/// Disposes the previous behavior controller. For a non-null Behavior, it then creates and
		/// binds a new one and returns that controller's native behavior; a null Behavior returns
		/// null. For example, switching from a crosshair to a tooltip behavior disposes the
		/// crosshair controller and returns a fresh native tooltip behavior.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.HintBehavior CreateNativeHintBehavior() {
			if(hintBehaviorController != null) {
				hintBehaviorController.Dispose();
				hintBehaviorController = null;
			}
			if(Element.Behavior != null) {
				hintBehaviorController = HintBehaviorController.Create(Element.Behavior, Context);
				hintBehaviorController.UpdateElement(Element.Behavior);
				return hintBehaviorController.NativeElement;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Behavior": NativeElement.Behavior = CreateNativeHintBehavior(); break;
				// The value UpdateElement returns is cast to the native HintStyle, so the style
				// controller must keep producing that type.
				case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.HintStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.Hint();
		}
		/// <summary>
		/// The IsDisposed checks stop a repeated Dispose from disposing the children again. The
		/// behavior reference is nulled, but the readonly style controller reference cannot be.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if(hintBehaviorController != null && !hintBehaviorController.IsDisposed) {
				hintBehaviorController.Dispose();
				hintBehaviorController = null;
			}
			if(!styleController.IsDisposed) {
				styleController.Dispose();
			}
		}
	}
	class PieHintController : HintBaseController {
		readonly PieHintStyleController styleController;
		public new PieHint Element { get { return (PieHint)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.PieHint NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieHint)base.NativeElement; } }
		public PieHintController(Context context) : base(context) {
			styleController = new PieHintStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				// The pie hint has no Behavior, so Style is the only property it adds to the
				// shared Enabled and ShowMode handling.
				case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieHintStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieHint();
		}
		public override void Dispose() {
			base.Dispose();
			if (!styleController.IsDisposed) {
				styleController.Dispose();
			}
		}
	}
	/// <summary>
	/// Shared sync for all series hint options: Enabled and PointTextPattern.
	/// </summary>
	abstract class SeriesHintOptionsBaseController : ChartElementController {
		public new SeriesHintOptionsBase Element { get { return (SeriesHintOptionsBase)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase)base.NativeElement; } }
		public SeriesHintOptionsBaseController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Enabled": NativeElement.Enabled = Element.Enabled; break;
				case "PointTextPattern": NativeElement.PointTextPattern = Element.PointTextPattern; break;
			}
		}
	}
	class SeriesHintOptionsController : SeriesHintOptionsBaseController {
		new public SeriesHintOptions Element { get { return (SeriesHintOptions)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.SeriesHintOptions NativeElement { get { return (DevExpress.Xamarin.Android.Charts.SeriesHintOptions)base.NativeElement; } }
		public SeriesHintOptionsController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "SeriesTextPattern": NativeElement.SeriesTextPattern = Element.SeriesTextPattern; break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.SeriesHintOptions();
		}
	}
	/// <summary>
	/// Runs the whole chain: Enabled and PointTextPattern from the abstract base, SeriesTextPattern
	/// from SeriesHintOptionsController, and then the three crosshair flags here.
	/// </summary>
	class SeriesCrosshairOptionsController : SeriesHintOptionsController {
		new public SeriesCrosshairOptions Element { get { return (SeriesCrosshairOptions)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions NativeElement { get { return (DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions)base.NativeElement; } }
		public SeriesCrosshairOptionsController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "AxisLabelVisible": NativeElement.AxisLabelVisible = Element.AxisLabelVisible; break;
				case "AxisLineVisible": NativeElement.AxisLineVisible = Element.AxisLineVisible; break;
				case "ShowInLabel": NativeElement.ShowInLabel = Element.ShowInLabel; break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions();
		}
	}
	/// <summary>
	/// Adds nothing to sync, so only Enabled and PointTextPattern reach the native pie hint
	/// options.
	/// </summary>
	class PieSeriesHintOptionsController : SeriesHintOptionsBaseController {
		public PieSeriesHintOptionsController(Context context) : base(context) { }
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions();
		}
	}
}
