/*
 * Controller for the Cartesian chart, layered on the shared base handling. It owns child
 * controllers for the series collection, hint, chart style and both axes, and reacts to each
 * property-change notification by reassigning or rebuilding the matching native part. Axis
 * controllers are tracked in an AxisControllerRepository that is also given to the series
 * collection controller, and this chart drops its reference to an old axis controller before
 * taking a new one. The native chart is created in texture render mode. Disposal runs the base
 * teardown first, then disposes each child controller.
 */
using DevExpress.Xamarin.Android.Charts;
using Android.Content;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts.Android {
	class ChartController : ChartBaseController {
		readonly ChartStyleController styleController;
		readonly HintController hintController;
		readonly AxisControllerRepository axisControllerRepository;
		readonly SeriesCollectionController seriesCollectionController;
		NumericAxisYController axisYController;
		AxisXController axisXController;

		new public ChartView Element { get { return (ChartView)base.Element; } }
		new public DevExpress.Xamarin.Android.Charts.Chart NativeElement { get { return (DevExpress.Xamarin.Android.Charts.Chart)base.NativeElement; } }

		public ChartController(Context context) : base(context) {
			axisControllerRepository = new AxisControllerRepository();
			seriesCollectionController = new SeriesCollectionController(axisControllerRepository, context);
			hintController = new HintController(context);
			styleController = new ChartStyleController(context);
		}
		/// <summary>
		/// Scrolling and ScrollingAndZooming map one to one; any other value turns axis navigation
		/// off.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.AxisNavigationMode GetAxisNavigationMode(AxisNavigationMode navigationMode) {
			switch (navigationMode) {
				case AxisNavigationMode.Scrolling: return DevExpress.Xamarin.Android.Charts.AxisNavigationMode.Scrolling;
				case AxisNavigationMode.ScrollingAndZooming: return DevExpress.Xamarin.Android.Charts.AxisNavigationMode.ScrollingAndZooming;
				default: return DevExpress.Xamarin.Android.Charts.AxisNavigationMode.None;
			}
		}

		/// <summary>
		/// Releases this chart's reference to the previous X-axis controller before anything else,
		/// so both replacing and clearing AxisX let the old controller go. Returns null when the
		/// view has no X axis, which clears the native axis.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.AxisX CreateNativeAxisX() {
			if(axisXController != null) {
				axisControllerRepository.RemoveReference(axisXController, this);
				axisXController = null;
			}
			if(Element.AxisX != null) {
				// The X-axis controller is created directly and then given the axis, whereas the Y
				// axis comes from the repository.
				axisXController = AxisXController.Create(Element.AxisX, Context);
				axisXController.UpdateElement(Element.AxisX);
				return axisXController.NativeElement;
			}
			return null;
		}
		DevExpress.Xamarin.Android.Charts.NumericAxisY CreateNativeAxisY() {
			if(axisYController != null) {
				axisControllerRepository.RemoveReference(axisYController, this);
				axisYController = null;
			}
			if(Element.AxisY != null) {
				// Requested with this controller as owner, which matches the RemoveReference call
				// used when the axis is replaced.
				axisYController = axisControllerRepository.GetAxisYController(Element.AxisY, this, Context);
				return axisYController.NativeElement;
			}
			return null;
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The base class handles Theme, Legend and the selection settings first; none of the
			// names below overlap those.
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(ChartView.Series): 
					// Rebinds the series controller to the current collection and native chart,
					// which clears and replays every series.
					seriesCollectionController.Update(Element.Series, NativeElement);
					break;
				case nameof(ChartView.Hint): 
					// The hint controller keeps its native hint for the same Hint instance and
					// creates a new one when a different instance is set.
					NativeElement.Hint= (DevExpress.Xamarin.Android.Charts.Hint)hintController.UpdateElement(Element.Hint);
					break;
				case nameof(ChartView.AxisXNavigationMode):
					NativeElement.AxisXNavigationMode = GetAxisNavigationMode(Element.AxisXNavigationMode);
					break;
				case nameof(ChartView.AxisYNavigationMode):
					NativeElement.AxisYNavigationMode = GetAxisNavigationMode(Element.AxisYNavigationMode);
					break;
				case nameof(ChartView.AxisMaxZoomPercent):
					NativeElement.AxisMaxZoomPercent = Element.AxisMaxZoomPercent;
					break;
				case nameof(ChartView.ScrollIndicatorsEnabled):
					NativeElement.ScrollIndicatorsEnabled = Element.ScrollIndicatorsEnabled;
					break;
				case nameof(ChartView.ChartStyle):
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.ChartStyle)styleController.UpdateElement(Element.ChartStyle);
					break;
				case nameof(ChartView.AxisX):
					NativeElement.AxisX = CreateNativeAxisX();
					break;
				case nameof(ChartView.AxisY):
					NativeElement.AxisY = CreateNativeAxisY();
					break;
				case nameof(ChartView.Rotated):
					NativeElement.Rotated = Element.Rotated;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartBase CreateNativeElement() =>
			new DevExpress.Xamarin.Android.Charts.Chart(Context, null, 0, DevExpress.Xamarin.Android.Charts.RenderMode.Texture);
		/// <summary>
		/// Each child controller is disposed only if it is not already disposed. The repository is
		/// disposed after the series controllers that were created with it.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if(!seriesCollectionController.IsDisposed)
				seriesCollectionController.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
			if(!hintController.IsDisposed)
				hintController.Dispose();
			if(axisControllerRepository != null)
				axisControllerRepository.Dispose();
		}
	}
}
