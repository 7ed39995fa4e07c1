/*
 * Settings for a numeric X axis: an optional NumericRange, a grid offset and alignment, and two
 * read-only collections of constant lines and strips. The collections are read-only bindable
 * properties whose keys stay private, so only this class can set them, and it does so once in the
 * constructor.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;
namespace DevExpress.XamarinForms.Charts {
	public class NumericAxisX : AxisX {
		public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, NumericRange>(o => o.Range, null);
		public static readonly BindableProperty GridOffsetProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, double>(o => o.GridOffset, 0.0);
		public static readonly BindableProperty GridAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, double>(o => o.GridAlignment, -1.0);
		/// <summary>
		/// The default here is null, and the constructor gives every axis its own collection, so
		/// callers add items to ConstantLines and Strips instead of replacing them.
		/// </summary>
		static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisX, NumericConstantLineCollection>(o => o.ConstantLines, null);
		static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisX, NumericStripCollection>(o => o.Strips, null);
		/// <summary>
		/// Static fields initialize top to bottom, so this must stay below the key declarations;
		/// placed above them it would read a null key and fail during type initialization.
		/// </summary>
		public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
		public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
		public NumericAxisX() {
			SetValue(ConstantLinesPropertyKey, new NumericConstantLineCollection());
			SetValue(StripsPropertyKey, new NumericStripCollection());
		}
		public NumericConstantLineCollection ConstantLines { get { return (NumericConstantLineCollection)GetValue(ConstantLinesProperty); } }
		public NumericStripCollection Strips { get { return (NumericStripCollection)GetValue(StripsProperty); } }
		public double GridAlignment {
			get { return (double)GetValue(GridAlignmentProperty); }
			set { SetValue(GridAlignmentProperty, value); }
		}
		public double GridOffset {
			get { return (double)GetValue(GridOffsetProperty); }
			set { SetValue(GridOffsetProperty, value); }
		}
		public NumericRange Range {
			get { return (NumericRange)GetValue(RangeProperty); }
			set { SetValue(RangeProperty, value); }
		}
	}
}
