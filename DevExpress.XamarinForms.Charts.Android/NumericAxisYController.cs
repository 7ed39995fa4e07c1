/*
 * Binds a Forms numeric value axis to a native NumericAxisY. Property changes are copied onto the
 * native axis, with enum and grid values converted along the way. The constant-line and strip
 * collections and the range go to child controllers that are created once in the constructor. Each
 * collection controller receives this controller's native axis, so the lines and strips it manages
 * are attached to that axis.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
using NAutoRangeMode = DevExpress.Xamarin.Android.Charts.AutoRangeMode;
using NChartElement = DevExpress.Xamarin.Android.Charts.ChartElement;
using NNumericAxisY = DevExpress.Xamarin.Android.Charts.NumericAxisY;
using NNumericRange = DevExpress.Xamarin.Android.Charts.NumericRange;
namespace DevExpress.XamarinForms.Charts.Android {
	class NumericAxisYController : AxisBaseController {
		readonly ValueAxisNumericConstantLineCollectionController constantLineCollectionController;
		readonly ValueAxisNumericStripCollectionController stripCollectionController;
		readonly NumericRangeController rangeController;
		public new NumericAxisY Element { get { return (NumericAxisY)base.Element; } }
		public new NNumericAxisY NativeElement { get { return (NNumericAxisY)base.NativeElement; } }
		public NumericAxisYController(Context context) : base(context) {
			this.constantLineCollectionController = new ValueAxisNumericConstantLineCollectionController(context);
			this.stripCollectionController = new ValueAxisNumericStripCollectionController(context);
			this.rangeController = new NumericRangeController(context);
		}
		/// <summary>
		/// Maps the Forms enum onto the native one; Default and any value not listed both become
		/// the native Default.
		/// </summary>
		NAutoRangeMode GetAutoRangeMode() {
			switch (Element.AutoRangeMode) {
				case AutoRangeMode.AllValues:
					return NAutoRangeMode.AllValues;
				case AutoRangeMode.VisibleValues:
					return NAutoRangeMode.VisibleValues;
				case AutoRangeMode.Default:
				default:
					return NAutoRangeMode.Default;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "ConstantLines":
					// Hands the current native axis to the collection controller on each change,
					// so added and removed lines always go to this axis; Strips below does the
					// same.
					this.constantLineCollectionController.Update(Element.ConstantLines, NativeElement);
					break;
				case "Strips":
					this.stripCollectionController.Update(Element.Strips, NativeElement);
					break;
				case "AutoRangeMode":
					NativeElement.AutoRangeMode = GetAutoRangeMode();
					break;
				case "GridAlignment":
					NativeElement.GridAlignment = Element.GridAlignment.ToNative();
					break;
				case "GridOffset":
					NativeElement.GridOffset = Element.GridOffset.ToNative();
					break;
				case "Range":
					// The range controller rebinds to the new Forms range and returns the native
					// range it manages, which then replaces the axis's range.
					NativeElement.Range = (NNumericRange)rangeController.UpdateElement(Element.Range);
					break;
				case "AlwaysShowZeroLevel":
					NativeElement.AlwaysShowZeroLevel = Element.AlwaysShowZeroLevel;
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NNumericAxisY();
		}
		/// <summary>
		/// The axis is disposed first, then the three child controllers, and each one only if it is
		/// not disposed yet.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			if (!this.constantLineCollectionController.IsDisposed)
				this.constantLineCollectionController.Dispose();
			if (!this.stripCollectionController.IsDisposed)
				this.stripCollectionController.Dispose();
			if (!this.rangeController.IsDisposed)
				this.rangeController.Dispose();
		}
	}
}
