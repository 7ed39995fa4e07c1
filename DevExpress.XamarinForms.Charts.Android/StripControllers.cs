/*
 * Keeps the native strips on an axis in step with a Forms strip collection, the same way constant
 * lines are handled. The per-axis collection controllers store the native axis in Update and then
 * let the shared base add, remove or clear items. Each added item gets a StripBaseController from
 * the Create factory, and that controller's native strip is attached to the axis. The element
 * controllers copy property changes and delegate the axis label and style to child controllers
 * that produce the native objects.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
using NAxisBase = DevExpress.Xamarin.Android.Charts.AxisBase;
using NChartElement = DevExpress.Xamarin.Android.Charts.ChartElement;
using NDateTimeAxisX = DevExpress.Xamarin.Android.Charts.DateTimeAxisX;
using NDateTimeStrip = DevExpress.Xamarin.Android.Charts.DateTimeStrip;
using NNumericAxisX = DevExpress.Xamarin.Android.Charts.NumericAxisX;
using NNumericAxisY = DevExpress.Xamarin.Android.Charts.NumericAxisY;
using NNumericStrip = DevExpress.Xamarin.Android.Charts.NumericStrip;
using NQualitativeAxisX = DevExpress.Xamarin.Android.Charts.QualitativeAxisX;
using NQualitativeStrip = DevExpress.Xamarin.Android.Charts.QualitativeStrip;
using NStripAxisLabel = DevExpress.Xamarin.Android.Charts.StripAxisLabel;
using NStripBase = DevExpress.Xamarin.Android.Charts.StripBase;
using NStripStyle = DevExpress.Xamarin.Android.Charts.StripStyle;
namespace DevExpress.XamarinForms.Charts.Android {
	/// <summary>
	/// TNative fixes the native strip type that the add and remove hooks cast to, and each subclass
	/// supplies the matching native axis.
	/// </summary>
	abstract class StripCollectionController<TNative> : CollectionController where TNative : NStripBase {
		/// <summary>
		/// Maps each Forms strip to the controller that owns its native strip; this controller
		/// disposes each controller when its item is removed or the collection is cleared.
		/// </summary>
		readonly Dictionary<StripBase, StripBaseController> controllers = new Dictionary<StripBase, StripBaseController>();
		public StripCollectionController(Context context) : base(context) { }
		/// <summary>
		/// Create returns a controller already bound to the item; Dictionary.Add throws
		/// ArgumentException for an item that is still tracked.
		/// </summary>
		protected sealed override void AddAction(IList items) {
			foreach (StripBase item in items) {
				var controller = StripBaseController.Create(item, Context);
				this.controllers.Add(item, controller);
				AddStrip((TNative)controller.NativeElement);
			}
		}
		/// <summary>
		/// The indexer throws KeyNotFoundException for an untracked item; the native strip is
		/// detached before its controller is disposed.
		/// </summary>
		protected sealed override void RemoveAction(IList items) {
			foreach (StripBase item in items) {
				var controller = this.controllers[item];
				this.controllers.Remove(item);
				RemoveStrip((TNative)controller.NativeElement);
				controller.Dispose();
			}
		}
		/// <summary>
		/// One axis call removes all native strips, then every controller is disposed and the map
		/// is emptied.
		/// </summary>
		protected sealed override void ClearAction() {
			NativeAxis.RemoveAllStrips();
			foreach (StripBaseController controller in this.controllers.Values)
				controller.Dispose();
			this.controllers.Clear();
		}
		protected abstract void AddStrip(TNative strip);
		protected abstract void RemoveStrip(TNative strip);
		protected abstract NAxisBase NativeAxis { get; }
	}
	class ValueAxisNumericStripCollectionController : StripCollectionController<NNumericStrip> {
		NNumericAxisY nativeAxis;
		public ValueAxisNumericStripCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddStrip(NNumericStrip strip) {
			this.nativeAxis.AddStrip(strip);
		}
		protected override void RemoveStrip(NNumericStrip strip) {
			this.nativeAxis.RemoveStrip(strip);
		}
		/// <summary>
		/// The axis is stored before UpdateCollection so the hooks act on it; the three
		/// argument-axis controllers below follow the same order.
		/// </summary>
		public void Update(NumericStripCollection collection, NNumericAxisY nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	class ArgumentAxisNumericStripCollectionController : StripCollectionController<NNumericStrip> {
		NNumericAxisX nativeAxis;
		public ArgumentAxisNumericStripCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddStrip(NNumericStrip strip) {
			this.nativeAxis.AddStrip(strip);
		}
		protected override void RemoveStrip(NNumericStrip strip) {
			this.nativeAxis.RemoveStrip(strip);
		}
		public void Update(NumericStripCollection collection, NNumericAxisX nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	class ArgumentAxisDateTimeStripCollectionController : StripCollectionController<NDateTimeStrip> {
		NDateTimeAxisX nativeAxis;
		public ArgumentAxisDateTimeStripCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddStrip(NDateTimeStrip strip) {
			this.nativeAxis.AddStrip(strip);
		}
		protected override void RemoveStrip(NDateTimeStrip strip) {
			this.nativeAxis.RemoveStrip(strip);
		}
		public void Update(DateTimeStripCollection collection, NDateTimeAxisX nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	class ArgumentAxisQualitativeStripCollectionController : StripCollectionController<NQualitativeStrip> {
		NQualitativeAxisX nativeAxis;
		public ArgumentAxisQualitativeStripCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddStrip(NQualitativeStrip strip) {
			this.nativeAxis.AddStrip(strip);
		}
		protected override void RemoveStrip(NQualitativeStrip strip) {
			this.nativeAxis.RemoveStrip(strip);
		}
		public void Update(QualitativeStripCollection collection, NQualitativeAxisX nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	abstract class StripBaseController : ChartElementController {
		readonly StripStyleController styleController;
		readonly StripAxisLabelController labelController;
		/// <summary>
		/// Chooses numeric, date-time or qualitative by runtime type and returns null for any other
		/// strip; a controller that was created is bound to the strip through UpdateElement before
		/// it is returned.
		/// </summary>
		public static StripBaseController Create(StripBase xamarinStrip, Context context) {
			StripBaseController controller = null;
			if (xamarinStrip is NumericStrip)
				controller = new NumericStripController(context);
			else if (xamarinStrip is DateTimeStrip)
				controller = new DateTimeStripController(context);
			else if (xamarinStrip is QualitativeStrip)
				controller = new QualitativeStripController(context);
			if (controller != null)
				controller.UpdateElement(xamarinStrip);
			return controller;
		}
		/// <summary>
		/// The style and axis-label child controllers live as long as this controller and are
		/// rebound on each Style or AxisLabel change.
		/// </summary>
		public StripBaseController(Context context) : base(context) {
			this.styleController = new StripStyleController(context);
			this.labelController = new StripAxisLabelController(context);
		}
		public new StripBase Element { get { return (StripBase)base.Element; } }
		public new NStripBase NativeElement { get { return (NStripBase)base.NativeElement; } }
		/// <summary>
		/// After the base handler runs, only the names listed here are copied to the native strip.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "AxisLabel":
					// The label controller returns the native label it manages after rebinding,
					// and that object is assigned here; Style below works the same way.
					NativeElement.AxisLabel = (NStripAxisLabel)this.labelController.UpdateElement(Element.AxisLabel);
					break;
				case "LegendText":
					NativeElement.LegendText = Element.LegendText;
					break;
				case "Style":
					NativeElement.Style = (NStripStyle)this.styleController.UpdateElement(Element.Style);
					break;
				case "MaxLimitEnabled":
					NativeElement.MaxLimitEnabled = Element.MaxLimitEnabled;
					break;
				case "MinLimitEnabled":
					NativeElement.MinLimitEnabled = Element.MinLimitEnabled;
					break;
				case "Visible":
					NativeElement.Visible = Element.Visible;
					break;
				case "VisibleInLegend":
					NativeElement.VisibleInLegend = Element.VisibleInLegend;
					break;
			}
		}
		/// <summary>
		/// The strip is disposed first, then each child that is not yet disposed.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if (!this.styleController.IsDisposed)
				this.styleController.Dispose();
			if (!this.labelController.IsDisposed)
				this.labelController.Dispose();
		}
	}
	/// <summary>
	/// Maps a Forms strip style onto a native StripStyle, converting its Fill colour through
	/// ToNative.
	/// </summary>
	class StripStyleController : StyleBaseController {
		public new StripStyle Element { get { return (StripStyle)base.Element; } }
		public new NStripStyle NativeElement { get { return (NStripStyle)base.NativeElement; } }
		public StripStyleController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Fill":
					NativeElement.Fill = Element.Fill.ToNative();
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NStripStyle();
		}
	}
}
