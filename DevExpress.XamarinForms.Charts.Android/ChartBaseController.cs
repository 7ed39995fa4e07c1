/*
 * Connects a Xamarin.Forms chart view to a native Android chart. When a property-change
 * notification arrives, it converts the theme, selection kind and selection mode to their native
 * values and assigns the native legend produced by its legend controller. Calls made through
 * IChartBaseController for selection, hints and render suspension go straight to the native chart.
 * Subscribing wires the native SelectionChanged event and hint listener to a ChartDelegate built
 * around this controller. Subclasses create the native chart and handle their own properties after
 * this base handling.
 */
using DevExpress.Xamarin.Android.Charts;
using DevExpress.XamarinForms.Charts.Internal;
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms;
using DevExpress.Xamarin.Android;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class ChartBaseController : ElementController<ChartBaseView, DevExpress.Xamarin.Android.Charts.ChartBase>, IChartBaseController {
		readonly Context context;
		readonly ChartDelegate eventsDelegate;
		readonly LegendController legendController;
		protected Context Context { get { return context; } }


		public ChartBaseController(Context context) {
			this.context = context;
			eventsDelegate = new ChartDelegate(this);
			legendController = new LegendController(context);
		}

		/// <summary>
		/// Only Series maps to series selection; every other kind, including values not listed,
		/// selects points.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.SelectionKind GetSelectionKind() {
			switch (Element.SelectionKind) {
				case SelectionKind.Series: return DevExpress.Xamarin.Android.Charts.SelectionKind.Series;
				default: return DevExpress.Xamarin.Android.Charts.SelectionKind.Point;
			}
		}
		DevExpress.Xamarin.Android.Charts.SelectionMode GetSelectionMode() {
			switch (Element.SelectionMode) {
				case SelectionMode.Multiple:
					return DevExpress.Xamarin.Android.Charts.SelectionMode.Multiple;
				case SelectionMode.Single:
					return DevExpress.Xamarin.Android.Charts.SelectionMode.Single;
				// None and any unlisted mode turn selection off on the native chart.
				default:
					return DevExpress.Xamarin.Android.Charts.SelectionMode.None;
			}
		}
		/// <summary>
		/// Returns an Android style resource id; only Dark gets the dark style, and every other
		/// theme falls back to the light one.
		/// </summary>
		int GetNativeTheme(ChartTheme theme) {
			switch (theme) {
				case ChartTheme.Dark: return Resource.Style.ChartTheme_Dark;
				default: return Resource.Style.ChartTheme_Light;
			}
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Matched on literal property names, so these strings must equal the Forms view's
			// property names for updates to arrive.
			switch (e.PropertyName) {
				case "Theme":
					NativeElement.SetTheme(GetNativeTheme(Element.Theme));
					break;
				case "Legend":
					// The legend controller returns its existing native legend when handed the
					// same Legend instance again, and builds a new one otherwise.
					NativeElement.Legend = (DevExpress.Xamarin.Android.Charts.Legend)legendController.UpdateElement(Element.Legend);
					break;
				case "SelectionKind":
					NativeElement.SelectionKind = GetSelectionKind();
					break;
				case "SelectionMode":
					NativeElement.SelectionMode = GetSelectionMode();
					break;
			}
		}
		protected override void SubscribeEvents() {
			base.SubscribeEvents();
			// NativeElement is null when no element is attached, and nothing is wired in that
			// case.
			if (NativeElement != null) {
				NativeElement.SelectionChanged += eventsDelegate.ChartSelectionChanged;
				NativeElement.SetHintListener(eventsDelegate);
			}
		}
		protected override void UnsubscribeEvents() {
			base.UnsubscribeEvents();
			if (NativeElement != null)
				NativeElement.SelectionChanged -= eventsDelegate.ChartSelectionChanged;
		}

		public override void Dispose() {
			base.Dispose();
			// The IsDisposed check keeps the shared legend controller from being disposed twice.
			if (!legendController.IsDisposed)
				legendController.Dispose();
		}

		SeriesPointInfo[] IChartBaseController.SelectedItems {
			get {
				var selectedItems = NativeElement.GetSelectedItems();
				// Each native selected item is converted with ToPlatform; an empty native
				// selection yields an empty array.
				var seriesPoints = System.Array.ConvertAll(selectedItems, x => x.ToPlatform());
				return seriesPoints;
			}
		}

		void IChartBaseController.SetSelected(int seriesIndex, int pointIndex, bool isSelect) =>
			NativeElement.SetSelected(seriesIndex, pointIndex, isSelect);
		void IChartBaseController.HideHint() => NativeElement.HideHint();
		void IChartBaseController.ShowHint(Point screenPoint) =>
			NativeElement.ShowHint(screenPoint.ToNative());
		void IChartBaseController.ShowHint(int seriesIndex, int pointIndex) =>
			NativeElement.ShowHint(seriesIndex, pointIndex);
		void IChartBaseController.ResumeRender() => NativeElement.ResumeRender();
		void IChartBaseController.SuspendRender() => NativeElement.SuspendRender();
	}
}
