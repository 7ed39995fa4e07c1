/*
 * Keeps the native Android chart's constant lines in step with the Xamarin.Forms constant lines on
 * an axis. Each per-axis collection controller receives the Forms collection and the native axis
 * through Update. It builds one ConstantLineBaseController per added item through the Create
 * factory and attaches that controller's native line to the axis. On removal it detaches the
 * native line and disposes the controller. Each element controller copies individual property
 * changes onto its native line and hands the Style and Title sub-objects to child controllers,
 * which produce the native style and title objects.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms.Platform.Android;
using NAxisBase = DevExpress.Xamarin.Android.Charts.AxisBase;
using NChartElement = DevExpress.Xamarin.Android.Charts.ChartElement;
using NConstantLineBase = DevExpress.Xamarin.Android.Charts.ConstantLineBase;
using NConstantLineStyle = DevExpress.Xamarin.Android.Charts.ConstantLineStyle;
using NConstantLineTitle = DevExpress.Xamarin.Android.Charts.ConstantLineTitle;
using NDateTimeAxisX = DevExpress.Xamarin.Android.Charts.DateTimeAxisX;
using NDateTimeConstantLine = DevExpress.Xamarin.Android.Charts.DateTimeConstantLine;
using NNumericAxisX = DevExpress.Xamarin.Android.Charts.NumericAxisX;
using NNumericAxisY = DevExpress.Xamarin.Android.Charts.NumericAxisY;
using NNumericConstantLine = DevExpress.Xamarin.Android.Charts.NumericConstantLine;
using NQualitativeAxisX = DevExpress.Xamarin.Android.Charts.QualitativeAxisX;
using NQualitativeConstantLine = DevExpress.Xamarin.Android.Charts.QualitativeConstantLine;
namespace DevExpress.XamarinForms.Charts.Android {
	/// <summary>
	/// Shared add, remove and clear logic for the four axis-specific collections; subclasses supply
	/// only the native axis and the typed add and remove calls, and TNative fixes which native
	/// constant-line type the cast in each hook expects.
	/// </summary>
	abstract class ConstantLineCollectionController<TNative> : CollectionController where TNative : NConstantLineBase {
		/// <summary>
		/// Keyed by the Forms constant line, so the same item must be passed back on removal to
		/// find the controller that owns its native line; this controller owns every controller in
		/// the map and disposes it when the item leaves.
		/// </summary>
		readonly Dictionary<ConstantLineBase, ConstantLineBaseController> controllers = new Dictionary<ConstantLineBase, ConstantLineBaseController>();
		public ConstantLineCollectionController(Context context) : base(context) { }
		/// <summary>
		/// For each new item, Create builds a controller already loaded with the item's values, and
		/// its native line is then attached to the axis; Dictionary.Add throws ArgumentException if
		/// an item that is still tracked is added again.
		/// </summary>
		protected sealed override void AddAction(IList items) {
			foreach (ConstantLineBase item in items) {
				// Create returns null for any subtype other than numeric, date-time or qualitative
				// lines.
				var controller = ConstantLineBaseController.Create(item, Context);
				this.controllers.Add(item, controller);
				AddConstantLine((TNative)controller.NativeElement);
			}
		}
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an item that was never added
		/// here; the native line is detached from the axis before its controller is disposed.
		/// </summary>
		protected sealed override void RemoveAction(IList items) {
			foreach (ConstantLineBase item in items) {
				var controller = this.controllers[item];
				this.controllers.Remove(item);
				RemoveConstantLine((TNative)controller.NativeElement);
				if (!controller.IsDisposed)
					controller.Dispose();
			}
		}
		/// <summary>
		/// Detaches every native line with one axis call instead of one call per item, then
		/// disposes and forgets all controllers, which leaves the map empty for later adds.
		/// </summary>
		protected sealed override void ClearAction() {
			NativeAxis.RemoveAllConstantLines();
			foreach (ConstantLineBaseController controller in this.controllers.Values) {
				if (!controller.IsDisposed)
					controller.Dispose();
			}
			this.controllers.Clear();
		}
		/// <summary>
		/// The three abstract members let the base act on an axis whose concrete native type only
		/// the subclass knows.
		/// </summary>
		protected abstract void AddConstantLine(TNative constantLine);
		protected abstract void RemoveConstantLine(TNative constantLine);
		protected abstract NAxisBase NativeAxis { get; }
	}
	class ValueAxisNumericConstantLineCollectionController : ConstantLineCollectionController<NNumericConstantLine> {
		NNumericAxisY nativeAxis;
		public ValueAxisNumericConstantLineCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddConstantLine(NNumericConstantLine constantLine) {
			this.nativeAxis.AddConstantLine(constantLine);
		}
		protected override void RemoveConstantLine(NNumericConstantLine constantLine) {
			this.nativeAxis.RemoveConstantLine(constantLine);
		}
		/// <summary>
		/// The axis must be stored before UpdateCollection runs, because the add, remove and clear
		/// hooks all go through this field.
		/// </summary>
		public void Update(NumericConstantLineCollection collection, NNumericAxisY nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	class ArgumentAxisNumericConstantLineCollectionController : ConstantLineCollectionController<NNumericConstantLine> {
		NNumericAxisX nativeAxis;
		public ArgumentAxisNumericConstantLineCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddConstantLine(NNumericConstantLine constantLine) {
			this.nativeAxis.AddConstantLine(constantLine);
		}
		protected override void RemoveConstantLine(NNumericConstantLine constantLine) {
			this.nativeAxis.RemoveConstantLine(constantLine);
		}
		public void Update(NumericConstantLineCollection collection, NNumericAxisX nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	class ArgumentAxisDateTimeConstantLineCollectionController : ConstantLineCollectionController<NDateTimeConstantLine> {
		NDateTimeAxisX nativeAxis;
		public ArgumentAxisDateTimeConstantLineCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddConstantLine(NDateTimeConstantLine constantLine) {
			this.nativeAxis.AddConstantLine(constantLine);
		}
		protected override void RemoveConstantLine(NDateTimeConstantLine constantLine) {
			this.nativeAxis.RemoveConstantLine(constantLine);
		}
		public void Update(DateTimeConstantLineCollection collection, NDateTimeAxisX nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	class ArgumentAxisQualitativeConstantLineCollectionController : ConstantLineCollectionController<NQualitativeConstantLine> {
		NQualitativeAxisX nativeAxis;
		public ArgumentAxisQualitativeConstantLineCollectionController(Context context) : base(context) { }
		protected override NAxisBase NativeAxis { get { return this.nativeAxis; } }
		protected override void AddConstantLine(NQualitativeConstantLine constantLine) {
			this.nativeAxis.AddConstantLine(constantLine);
		}
		protected override void RemoveConstantLine(NQualitativeConstantLine constantLine) {
			this.nativeAxis.RemoveConstantLine(constantLine);
		}
		public void Update(QualitativeConstantLineCollection collection, NQualitativeAxisX nativeAxis) {
			this.nativeAxis = nativeAxis;
			UpdateCollection(collection);
		}
	}
	abstract class ConstantLineBaseController : ChartElementController {
		readonly ConstantLineTitleController titleController;
		readonly ConstantLineStyleController styleController;
		/// <summary>
		/// Picks the controller class by the runtime type of the Forms line. The first matching
		/// is-check wins. UpdateElement is then called once, so the caller receives a controller
		/// bound to the element.
		/// </summary>
		public static ConstantLineBaseController Create(ConstantLineBase xamarinConstantLine, Context context) {
			ConstantLineBaseController controller = null;
			if (xamarinConstantLine is NumericConstantLine)
				controller = new NumericConstantLineController(context);
			else if (xamarinConstantLine is DateTimeConstantLine)
				controller = new DateTimeConstantLineController(context);
			else if (xamarinConstantLine is QualitativeConstantLine)
				controller = new QualitativeConstantLineController(context);
			if (controller != null)
				controller.UpdateElement(xamarinConstantLine);
			return controller;
		}
		/// <summary>
		/// The title and style child controllers are created once and reused for every later Title
		/// or Style change, so each change rebinds the same child.
		/// </summary>
		public ConstantLineBaseController(Context context) : base(context) {
			this.titleController = new ConstantLineTitleController(context);
			this.styleController = new ConstantLineStyleController(context);
		}
		public new ConstantLineBase Element { get { return (ConstantLineBase)base.Element; } }
		public new NConstantLineBase NativeElement { get { return (NConstantLineBase)base.NativeElement; } }
		/// <summary>
		/// The base handler runs first. After that, only the property names listed here are copied
		/// to the native line, and any other name is ignored at this level.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "LegendText":
					NativeElement.LegendText = Element.LegendText;
					break;
				case "Style":
					// The child controller's UpdateElement returns the native style it manages,
					// and that object is assigned to the native line; Title below works the same
					// way.
					NativeElement.Style = (NConstantLineStyle)this.styleController.UpdateElement(Element.Style);
					break;
				case "Title":
					NativeElement.Title = (NConstantLineTitle)this.titleController.UpdateElement(Element.Title);
					break;
				case "ShowBehind":
					NativeElement.ShowBehind = Element.ShowBehind;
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
		/// The line itself is disposed first, then each child; the IsDisposed checks keep a child
		/// from being disposed twice.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if (!this.titleController.IsDisposed)
				this.titleController.Dispose();
			if (!this.styleController.IsDisposed)
				this.styleController.Dispose();
		}
	}
	/// <summary>
	/// Maps a Forms constant-line style onto a native ConstantLineStyle, converting the stroke
	/// colour and the thickness.
	/// </summary>
	class ConstantLineStyleController : StyleBaseController {
		public new ConstantLineStyle Element { get { return (ConstantLineStyle)base.Element; } }
		public new NConstantLineStyle NativeElement { get { return (NConstantLineStyle)base.NativeElement; } }
		public ConstantLineStyleController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Stroke":
					NativeElement.Stroke = Element.Stroke.ToNative();
					break;
				case "Thickness":
					// The thickness is converted to device pixels before the native conversion; at
					// a display density of 2, a thickness of 1.5 becomes 3.
					NativeElement.Thickness = Context.ToPixels(Element.Thickness).ToNative();
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NConstantLineStyle();
		}
	}
	/// <summary>
	/// Adds AxisValue on top of the shared properties; the numeric value is assigned without
	/// conversion.
	/// </summary>
	class NumericConstantLineController : ConstantLineBaseController {
		public new NumericConstantLine Element { get { return (NumericConstantLine)base.Element; } }
		public new NNumericConstantLine NativeElement { get { return (NNumericConstantLine)base.NativeElement; } }
		public NumericConstantLineController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "AxisValue":
					NativeElement.AxisValue = Element.AxisValue;
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NNumericConstantLine();
		}
	}
	class DateTimeConstantLineController : ConstantLineBaseController {
		public new DateTimeConstantLine Element { get { return (DateTimeConstantLine)base.Element; } }
		public new NDateTimeConstantLine NativeElement { get { return (NDateTimeConstantLine)base.NativeElement; } }
		public DateTimeConstantLineController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "AxisValue":
					// The date-time value needs ToNative because the native line does not take the
					// Forms value type as it is.
					NativeElement.AxisValue = Element.AxisValue.ToNative();
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NDateTimeConstantLine();
		}
	}
	/// <summary>
	/// The qualitative AxisValue is assigned as is, the same as the numeric case.
	/// </summary>
	class QualitativeConstantLineController : ConstantLineBaseController {
		public new QualitativeConstantLine Element { get { return (QualitativeConstantLine)base.Element; } }
		public new NQualitativeConstantLine NativeElement { get { return (NQualitativeConstantLine)base.NativeElement; } }
		public QualitativeConstantLineController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "AxisValue":
					NativeElement.AxisValue = Element.AxisValue;
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NQualitativeConstantLine();
		}
	}
}
