/*
 * Binds Forms axis ranges to native ranges for numeric, date-time and qualitative axes. The base
 * copies SideMargin and exposes the two reset calls. Each subclass creates its own native range
 * type and copies Min, Max, VisualMin and VisualMax; only the date-time values are converted
 * before they are assigned.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
using NChartElement = DevExpress.Xamarin.Android.Charts.ChartElement;
using NDateTimeRange = DevExpress.Xamarin.Android.Charts.DateTimeRange;
using NNumericRange = DevExpress.Xamarin.Android.Charts.NumericRange;
using NQualitativeRange = DevExpress.Xamarin.Android.Charts.QualitativeRange;
using NRangeBase = DevExpress.Xamarin.Android.Charts.RangeBase;
namespace DevExpress.XamarinForms.Charts.Android {
	/// <summary>
	/// IRangeBaseController is implemented explicitly, so ResetRange and ResetVisualRange can only
	/// be called through an interface reference.
	/// </summary>
	abstract class RangeBaseController : ChartElementController, IRangeBaseController, INativeElementController {
		public new RangeBase Element { get { return (RangeBase)base.Element; } }
		public new NRangeBase NativeElement { get { return (NRangeBase)base.NativeElement; } }
		public RangeBaseController(Context context) : base(context) { }
		/// <summary>
		/// Subclasses call this first and then handle their own bounds, so SideMargin is copied for
		/// every range type.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "SideMargin":
					NativeElement.SideMargin = Element.SideMargin;
					break;
			}
		}
		/// <summary>
		/// Both reset calls go straight to the current native range and keep no state here.
		/// </summary>
		void IRangeBaseController.ResetRange() {
			NativeElement.ResetRange();
		}
		void IRangeBaseController.ResetVisualRange() {
			NativeElement.ResetVisualRange();
		}
	}
	class NumericRangeController : RangeBaseController {
		public new NumericRange Element { get { return (NumericRange)base.Element; } }
		public new NNumericRange NativeElement { get { return (NNumericRange)base.NativeElement; } }
		public NumericRangeController(Context context) : base(context) { }
		/// <summary>
		/// Numeric bounds and visual bounds are assigned without conversion.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Max":
					NativeElement.Max = Element.Max;
					break;
				case "Min":
					NativeElement.Min = Element.Min;
					break;
				case "VisualMax":
					NativeElement.VisualMax = Element.VisualMax;
					break;
				case "VisualMin":
					NativeElement.VisualMin = Element.VisualMin;
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NNumericRange();
		}
	}
	class DateTimeRangeController : RangeBaseController {
		public new DateTimeRange Element { get { return (DateTimeRange)base.Element; } }
		public new NDateTimeRange NativeElement { get { return (NDateTimeRange)base.NativeElement; } }
		public DateTimeRangeController(Context context) : base(context) { }
		/// <summary>
		/// Each date-time bound goes through ToNative because the native range takes its own value
		/// type.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Max":
					NativeElement.Max = Element.Max.ToNative();
					break;
				case "Min":
					NativeElement.Min = Element.Min.ToNative();
					break;
				case "VisualMax":
					NativeElement.VisualMax = Element.VisualMax.ToNative();
					break;
				case "VisualMin":
					NativeElement.VisualMin = Element.VisualMin.ToNative();
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NDateTimeRange();
		}
	}
	class QualitativeRangeController : RangeBaseController {
		public new QualitativeRange Element { get { return (QualitativeRange)base.Element; } }
		public new NQualitativeRange NativeElement { get { return (NQualitativeRange)base.NativeElement; } }
		public QualitativeRangeController(Context context) : base(context) { }
		/// <summary>
		/// Qualitative bounds are assigned as they are, the same as the numeric case.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Max":
					NativeElement.Max = Element.Max;
					break;
				case "Min":
					NativeElement.Min = Element.Min;
					break;
				case "VisualMax":
					NativeElement.VisualMax = Element.VisualMax;
					break;
				case "VisualMin":
					NativeElement.VisualMin = Element.VisualMin;
					break;
			}
		}
		protected override NChartElement CreateNativeElement() {
			return new NQualitativeRange();
		}
	}
}
