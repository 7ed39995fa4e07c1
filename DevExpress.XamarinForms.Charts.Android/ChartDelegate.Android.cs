/*
 * Turns native chart callbacks into calls on the cross-platform chart element reached through the
 * controller passed in. Selection changes and hint show or hide events are converted with
 * ToPlatform and then forwarded.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using NativeStock = DevExpress.Xamarin.Android.Charts;
	using System;

	class ChartDelegate : Java.Lang.Object, NativeStock.IHintListener {
		readonly ChartBaseController chartController;
		/// <summary>
		/// Constructor for the Java interop runtime, which wraps an existing Java object; it sets
		/// no controller.
		/// </summary>
		protected ChartDelegate(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public ChartDelegate(ChartBaseController chartController) {
			this.chartController = chartController;
		}
		/// <summary>
		/// Upper-cases the native Name() so matching ignores case, so "add" and "Add" both give
		/// Add. Any unrecognized name maps to Reset.
		/// </summary>
		SelectionAction GetPlatformSelectionAction(NativeStock.SelectionAction action) {
			switch(action.Name().ToUpperInvariant()) {
				case "ADD": return SelectionAction.Add;
				case "REMOVE": return SelectionAction.Remove;
				case "REPLACE": return SelectionAction.Replace;
				case "RESET":
					return SelectionAction.Reset;
				default:
					return SelectionAction.Reset;
			}
		}
		public void ChartSelectionChanged(object sender, NativeStock.SelectionChangedEventArgs e) {
			var action = GetPlatformSelectionAction(e.P0.Action);
			var selectedInfo = e.P0.SelectedInfo.ToPlatform();
			var deselectedInfo = e.P0.DeselectedInfo.ToPlatform();
			chartController.Element.OnSelectionChanged(action, selectedInfo, deselectedInfo);
		}
		void NativeStock.IHintListener.OnHide() {
			chartController.Element.OnHintHidden();
		}
		void NativeStock.IHintListener.OnShow(NativeStock.HintInfo hintInfo) {
			// Each native series point info is converted one to one, so the forwarded array keeps
			// the native length and order.
			var infos = Array.ConvertAll(hintInfo.GetSeriesPointInfos(), x => x.ToPlatform());
			var screenPoint = hintInfo.ScreenPoint.ToPlatform();
			chartController.Element.OnHintShown(screenPoint, infos);
		}
	}
}
