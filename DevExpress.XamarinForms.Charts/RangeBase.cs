/*
 * Axis ranges have a whole span (Min to Max) and a visible span (VisualMin to VisualMax), in
 * numeric and date forms. The base class owns SideMargin and the reset flow: each Reset method
 * first restores its span's local values through an abstract hook, then tells the attached
 * controller, if there is one, to reset as well. Subclasses supply the hooks and the values they
 * restore.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;
namespace DevExpress.XamarinForms.Charts {
	public abstract class RangeBase : ChartElement {
		public static readonly BindableProperty SideMarginProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBase, double>(o => o.SideMargin, -1.0);
		/// <summary>
		/// The as cast yields null both when no controller is attached and when the attached one is
		/// not an IRangeBaseController, so the callers below check for null.
		/// </summary>
		protected IRangeBaseController Controller {
			get { return base.Controller as IRangeBaseController; }
		}
		public double SideMargin {
			get { return (double)GetValue(SideMarginProperty); }
			set { SetValue(SideMarginProperty, value); }
		}
		/// <summary>
		/// Runs both hooks so a new range starts at the subclass's reset values rather than at the
		/// bindable defaults; for NumericRange this turns Max from 0 into 1.
		/// </summary>
		public RangeBase() {
			ResetWholeMinMaxValues();
			ResetVisualMinMaxValues();
		}
		/// <summary>
		/// Touches only Min and Max, while VisualMin and VisualMax keep their values; for example,
		/// after Max = 50, ResetRange sets Min to 0 and Max to 1.
		/// </summary>
		public void ResetRange() {
			ResetWholeMinMaxValues();
			if(Controller != null)
				Controller.ResetRange();
		}
		/// <summary>
		/// Resets only the visible span, leaving Min and Max as they are.
		/// </summary>
		public void ResetVisualRange() {
			ResetVisualMinMaxValues();
			if(Controller != null)
				Controller.ResetVisualRange();
		}
		protected abstract void ResetWholeMinMaxValues();
		protected abstract void ResetVisualMinMaxValues();
	}
	public class NumericRange : RangeBase {
		public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.Max, 0.0);
		public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.Min, 0.0);
		public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.VisualMax, 0.0);
		public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.VisualMin, 0.0);
		public double Max {
			get { return (double)GetValue(MaxProperty); }
			set { SetValue(MaxProperty, value); }
		}
		public double Min {
			get { return (double)GetValue(MinProperty); }
			set { SetValue(MinProperty, value); }
		}
		public double VisualMax {
			get { return (double)GetValue(VisualMaxProperty); }
			set { SetValue(VisualMaxProperty, value); }
		}
		public double VisualMin {
			get { return (double)GetValue(VisualMinProperty); }
			set { SetValue(VisualMinProperty, value); }
		}
		protected override void ResetWholeMinMaxValues() {
			Min = 0.0;
			Max = 1.0;
		}
		protected override void ResetVisualMinMaxValues() {
			VisualMin = 0.0;
			VisualMax = 1.0;
		}
	}
	public class DateTimeRange : RangeBase {
		public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.Max, DateTime.MinValue);
		public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.Min, DateTime.MinValue);
		public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.VisualMax, DateTime.MinValue);
		public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.VisualMin, DateTime.MinValue);
		public DateTime Max {
			get { return (DateTime)GetValue(MaxProperty); }
			set { SetValue(MaxProperty, value); }
		}
		public DateTime Min {
			get { return (DateTime)GetValue(MinProperty); }
			set { SetValue(MinProperty, value); }
		}
		public DateTime VisualMax {
			get { return (DateTime)GetValue(VisualMaxProperty); }
			set { SetValue(VisualMaxProperty, value); }
		}
		public DateTime VisualMin {
			get { return (DateTime)GetValue(VisualMinProperty); }
			set { SetValue(VisualMinProperty, value); }
		}
		/// <summary>
		/// With every bindable default at DateTime.MinValue the span has zero width; the reset
		/// makes it one day wide, starting at DateTime.MinValue and ending one day later.
		/// </summary>
		protected override void ResetWholeMinMaxValues() {
			Min = DateTime.MinValue;
			Max = DateTime.MinValue.AddDays(1);
		}
		protected override void ResetVisualMinMaxValues() {
			VisualMin = DateTime.MinValue;
			VisualMax = DateTime.MinValue.AddDays(1);
		}
	}
}
