/*
 * Mirrors the chart's hint behavior and crosshair label position settings onto native Android
 * chart objects. Two static Create factories pick a concrete controller from the runtime type of
 * the cross-platform element and return null for any other type. Each controller builds its native
 * counterpart in CreateNativeElement and copies single properties across in
 * ElementPropertyChanged, matched by property-name strings. The crosshair controller owns a nested
 * label-position controller. It discards and rebuilds that controller whenever LabelPosition
 * changes, and disposes it along with itself.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	/// <summary>
	/// Base for both hint behavior controllers. Its empty ElementPropertyChanged lets subclasses
	/// call base even though there is no shared property to sync.
	/// </summary>
	abstract class HintBehaviorController : ChartElementController {
		/// <summary>
		/// Tests CrosshairHintBehavior before TooltipHintBehavior; a null element or any other
		/// subtype yields null. Create does not call UpdateElement itself, so callers must bind the
		/// element before reading NativeElement.
		/// </summary>
		public static HintBehaviorController Create(HintBehavior element, Context context) {
			if (element is CrosshairHintBehavior)
				return new CrosshairHintBehaviorController(context);
			if (element is TooltipHintBehavior)
				return new TooltipHintBehaviorController(context);
			return null;
		}
		/// <summary>
		/// Element and NativeElement hide the base properties behind casts, so reading them throws
		/// InvalidCastException if the controller was bound to an element of another type.
		/// </summary>
		public new HintBehavior Element { get { return (HintBehavior)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.HintBehavior NativeElement { get { return (DevExpress.Xamarin.Android.Charts.HintBehavior)base.NativeElement; } }
		public HintBehaviorController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
	}
	class TooltipHintBehaviorController : HintBehaviorController {
		new public TooltipHintBehavior Element { get { return (TooltipHintBehavior)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.TooltipHintBehavior NativeElement { get { return (DevExpress.Xamarin.Android.Charts.TooltipHintBehavior)base.NativeElement; } }
		public TooltipHintBehaviorController(Context context) : base(context) { }
		/// <summary>
		/// Calls base first, which is a no-op here, and then copies only the tooltip flag that
		/// changed. Property names not listed are ignored.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				// Names are matched as string literals, so a property renamed on the element side
				// would silently stop reaching the native object.
				case "ShowPointTooltip": NativeElement.ShowPointTooltip = Element.ShowPointTooltip; break;
				case "ShowSeriesTooltip": NativeElement.ShowSeriesTooltip = Element.ShowSeriesTooltip; break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.TooltipHintBehavior();
		}
	}
	class CrosshairHintBehaviorController : HintBehaviorController {
		/// <summary>
		/// Controller for the current LabelPosition, or null while the position is null. It is
		/// replaced rather than reused because Create chooses its concrete class from the
		/// position's type.
		/// </summary>
		CrosshairLabelPositionBaseController labelPositionBaseController;
		public CrosshairHintBehaviorController(Context context) : base(context) { }
		new public CrosshairHintBehavior Element { get { return (CrosshairHintBehavior)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior NativeElement { get { return (DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior)base.NativeElement; } }
		/// <summary>
		/// Disposes any previous label-position controller before building a new one, so at most
		/// one is alive. For a non-null position, the new controller receives the element through
		/// UpdateElement before its NativeElement is returned. A null position returns null, and
		/// null is then assigned to the native LabelPosition.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase CreateNativeLabelPosition() {
			if(labelPositionBaseController != null) {
				labelPositionBaseController.Dispose();
				labelPositionBaseController = null;
			}
			if(Element.LabelPosition != null) {
				labelPositionBaseController = CrosshairLabelPositionBaseController.Create(Element.LabelPosition, Context);
				labelPositionBaseController.UpdateElement(Element.LabelPosition);
				return labelPositionBaseController.NativeElement;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			// Each case copies one value unchanged, except LabelPosition, which builds a fresh
			// native object through CreateNativeLabelPosition.
			switch (e.PropertyName) {
				case "GroupHeaderVisible": NativeElement.GroupHeaderVisible = Element.GroupHeaderVisible; break;
				case "GroupHeaderTextPattern": NativeElement.GroupHeaderTextPattern = Element.GroupHeaderTextPattern; break;
				case "MaxSeriesCount": NativeElement.MaxSeriesCount = Element.MaxSeriesCount; break;
				case "ArgumentLineVisible": NativeElement.ArgumentLineVisible = Element.ArgumentLineVisible; break;
				case "ArgumentLabelVisible": NativeElement.ArgumentLabelVisible = Element.ArgumentLabelVisible; break;
				case "ValueLineVisible": NativeElement.ValueLineVisible = Element.ValueLineVisible; break;
				case "ValueLabelVisible": NativeElement.ValueLabelVisible = Element.ValueLabelVisible; break;
				case "HighlightPoint": NativeElement.HighlightPoint = Element.HighlightPoint; break;
				case "LabelPosition": NativeElement.LabelPosition = CreateNativeLabelPosition(); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior();
		}
		/// <summary>
		/// Disposes itself first, then the owned label-position controller if it is not already
		/// disposed, and drops the reference.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if(labelPositionBaseController != null && !labelPositionBaseController.IsDisposed) {
				labelPositionBaseController.Dispose();
				labelPositionBaseController = null;
			}
		}
	}
	/// <summary>
	/// Base for the two label-position controllers, using the same factory-and-cast pattern as
	/// HintBehaviorController.
	/// </summary>
	abstract class CrosshairLabelPositionBaseController : ChartElementController {
		/// <summary>
		/// Checks LineTrackingCrosshairLabelPosition before StaticCrosshairLabelPosition; anything
		/// else, including null, gives null.
		/// </summary>
		public static CrosshairLabelPositionBaseController Create(CrosshairLabelPositionBase element, Context context) {
			if (element is LineTrackingCrosshairLabelPosition)
				return new LineTrackingCrosshairLabelPositionController(context);
			if (element is StaticCrosshairLabelPosition)
				return new StaticCrosshairLabelPositionController(context);
			return null;
		}
		public CrosshairLabelPositionBaseController(Context context) : base(context) { }
		public new CrosshairLabelPositionBase Element { get { return (CrosshairLabelPositionBase)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase)base.NativeElement; } }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
	}
	class StaticCrosshairLabelPositionController : CrosshairLabelPositionBaseController {
		new public StaticCrosshairLabelPosition Element { get { return (StaticCrosshairLabelPosition)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition NativeElement { get { return (DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition)base.NativeElement; } }
		public StaticCrosshairLabelPositionController(Context context) : base(context) { }
		/// <summary>
		/// Left and Right map by name; every other value, Center included, becomes the native
		/// Center.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment GetNativeHorizontalAlignment() {
			switch(Element.HorizontalAlignment) {
				case DevExpress.XamarinForms.Charts.LabelPositionHorizontalAlignment.Left: return DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment.Left;
				case DevExpress.XamarinForms.Charts.LabelPositionHorizontalAlignment.Right: return DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment.Right;
				default: return DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment.Center;
			}
		}
		/// <summary>
		/// Same mapping for the vertical direction: Bottom and Top carry over, and every other
		/// value becomes Center.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment GetNativeVerticalAlignment() {
			switch(Element.VerticalAlignment) {
				case DevExpress.XamarinForms.Charts.LabelPositionVerticalAlignment.Bottom: return DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment.Bottom;
				case DevExpress.XamarinForms.Charts.LabelPositionVerticalAlignment.Top: return DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment.Top;
				default: return DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment.Center;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "HorizontalAlignment": NativeElement.HorizontalAlignment = GetNativeHorizontalAlignment(); break;
				case "VerticalAlignment": NativeElement.VerticalAlignment = GetNativeVerticalAlignment(); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition();
		}
	}
	/// <summary>
	/// Only creates the native object. It adds no property to sync, so its changes go through the
	/// empty base handler.
	/// </summary>
	class LineTrackingCrosshairLabelPositionController : CrosshairLabelPositionBaseController {
		new public LineTrackingCrosshairLabelPosition Element { get { return (LineTrackingCrosshairLabelPosition)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.LineTrackingCrosshairLabelPosition NativeElement { get { return (DevExpress.Xamarin.Android.Charts.LineTrackingCrosshairLabelPosition)base.NativeElement; } }
		public LineTrackingCrosshairLabelPositionController(Context context) : base(context) { }
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.LineTrackingCrosshairLabelPosition();
		}
	}
}
