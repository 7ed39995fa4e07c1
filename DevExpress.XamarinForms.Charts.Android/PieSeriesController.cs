/*
 * Bridges a pie or donut series to its native Android series. It converts data, center label, hint
 * options, label, style, start angle and sweep direction as each property changes. The style, hint
 * options and label controllers live as long as this controller. The center label controller and
 * the data adapter wrapper are replaced on each change, and the old one is disposed. Dispose
 * releases all of them after base.Dispose.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	class PieSeriesController : SeriesBaseController {
		/// <summary>
		/// DonutSeries is tested first because a donut also passes the PieSeries check. Unlike the
		/// other factories, this one binds the series through UpdateElement before returning. A
		/// null series skips both branches and returns null.
		/// </summary>
		public static PieSeriesController Create(PieSeries series, Context context) {
			PieSeriesController controller = null;
			if (series is DonutSeries)
				controller = new DonutSeriesController(context);
			else if (series is PieSeries)
				controller = new PieSeriesController(context);
			if (controller != null)
				controller.UpdateElement(series);
			return controller;
		}
		readonly PieSeriesStyleController styleController;
		readonly PieSeriesHintOptionsController hintOptionsController;
		readonly PieSeriesLabelController labelController;
		PieCenterLabelController centerLabelController;
		/// <summary>
		/// Wraps the adapter built over the current Data so it can be disposed when Data changes or
		/// the controller is disposed.
		/// </summary>
		DisposableObjectContainer<DevExpress.Xamarin.Android.Charts.IPieSeriesData> seriesData;
		public PieSeriesController(Context context) : base(context) {
			styleController = new PieSeriesStyleController(context);
			hintOptionsController = new PieSeriesHintOptionsController(context);
			labelController = new PieSeriesLabelController(context);
		}
		public new PieSeries Element { get { return (PieSeries)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.PieSeries NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieSeries)base.NativeElement; } }
		/// <summary>
		/// Only Clockwise maps to Clockwise; any other value becomes Counterclockwise.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.SweepDirection GetSweepDirection() {
			switch (Element.SweepDirection) {
				case XamarinForms.Charts.SweepDirection.Clockwise: return DevExpress.Xamarin.Android.Charts.SweepDirection.Clockwise;
				default: return DevExpress.Xamarin.Android.Charts.SweepDirection.Counterclockwise;
			}
		}
		/// <summary>
		/// Same replace-and-bind pattern as the hint behavior: the old center label controller is
		/// disposed, a new one is created for a non-null label, and a null label returns null.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.PieCenterLabel CreateNativePieCenterLabel() {
			if(centerLabelController != null) {
				centerLabelController.Dispose();
				centerLabelController = null;
			}
			if(Element.CenterLabel != null) {
				centerLabelController = PieCenterLabelController.Create(Element.CenterLabel, Context);
				centerLabelController.UpdateElement(Element.CenterLabel);
				return centerLabelController.NativeElement;
			}
			return null;
		}
		/// <summary>
		/// Disposes the previous wrapper, then wraps a new PieSeriesDataAdapter around non-null
		/// data and returns its object. Null data returns null for the native Data.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.IPieSeriesData CreateNativeData(XamarinForms.Charts.IPieSeriesData data) {
			if (seriesData != null) {
				seriesData.Dispose();
			}
			if (data != null) {
				seriesData = new DisposableObjectContainer<DevExpress.Xamarin.Android.Charts.IPieSeriesData>(new PieSeriesDataAdapter(data));
				return seriesData.Obj;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Data": NativeElement.Data = CreateNativeData(Element.Data); break;
				case "CenterLabel": NativeElement.CenterLabel = CreateNativePieCenterLabel(); break;
				case "HintOptions": NativeElement.HintOptions = (DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions)hintOptionsController.UpdateElement(Element.HintOptions); break;
				case "Label": NativeElement.Label = (DevExpress.Xamarin.Android.Charts.PieSeriesLabel)labelController.UpdateElement(Element.Label); break;
				case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieSeriesStyle)styleController.UpdateElement(Element.Style); break;
				// StartAngle is copied as is, with no unit conversion.
				case "StartAngle": NativeElement.StartAngle = Element.StartAngle; break;
				case "SweepDirection": NativeElement.SweepDirection = GetSweepDirection(); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieSeries();
		}
		/// <summary>
		/// Each child controller is disposed only if not already disposed. The data wrapper is
		/// disposed and nulled last.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if(!hintOptionsController.IsDisposed) {
				hintOptionsController.Dispose();
			}
			if(!labelController.IsDisposed) {
				labelController.Dispose();
			}
			if(!styleController.IsDisposed) {
				styleController.Dispose();
			}
			if(centerLabelController != null && !centerLabelController.IsDisposed) {
				centerLabelController.Dispose();
			}
			if(seriesData != null) {
				seriesData.Dispose();
				seriesData = null;
			}
		}
	}
}
