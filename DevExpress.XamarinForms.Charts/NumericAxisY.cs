/*
 * Settings for a numeric Y axis, built on AxisBase rather than AxisX. Like the numeric X axis it
 * has a NumericRange, a grid offset and alignment, and read-only collections of constant lines and
 * strips. It adds an AutoRangeMode and an AlwaysShowZeroLevel flag that starts true. Range starts
 * as null, so code that reads it must allow for no range.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;
namespace DevExpress.XamarinForms.Charts {
	public class NumericAxisY : AxisBase {
		public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, NumericRange>(o => o.Range, null);
		public static readonly BindableProperty AlwaysShowZeroLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, bool>(o => o.AlwaysShowZeroLevel, true);
		public static readonly BindableProperty GridOffsetProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, double>(o => o.GridOffset, 0.0);
		public static readonly BindableProperty GridAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY,double>(o => o.GridAlignment, -1.0);
		public static readonly BindableProperty AutoRangeModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY,AutoRangeMode>(o => o.AutoRangeMode, AutoRangeMode.Default);
		/// <summary>
		/// Private keys mean only this class can set the collections, and the null default is
		/// replaced in the constructor, so each axis owns its own collection and ConstantLines and
		/// Strips do not read null after construction.
		/// </summary>
		static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisY,NumericConstantLineCollection>(o => o.ConstantLines, null);
		static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisY,NumericStripCollection>(o => o.Strips, null);
		/// <summary>
		/// These initializers read the keys declared above, and static fields initialize in textual
		/// order, so they must stay after the key declarations.
		/// </summary>
		public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
		public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
		public NumericAxisY() {
			SetValue(ConstantLinesPropertyKey, new NumericConstantLineCollection());
			SetValue(StripsPropertyKey, new NumericStripCollection());
		}
		public NumericConstantLineCollection ConstantLines { get { return (NumericConstantLineCollection)GetValue(ConstantLinesProperty); } }
		public NumericStripCollection Strips { get { return (NumericStripCollection)GetValue(StripsProperty); } }
		public AutoRangeMode AutoRangeMode {
			get { return (AutoRangeMode)GetValue(AutoRangeModeProperty); }
			set { SetValue(AutoRangeModeProperty, value); }
		}
		public double GridAlignment {
			get { return (double)GetValue(GridAlignmentProperty); }
			set { SetValue(GridAlignmentProperty, value); }
		}
		public double GridOffset {
			get { return (double)GetValue(GridOffsetProperty); }
			set { SetValue(GridOffsetProperty, value); }
		}
		public bool AlwaysShowZeroLevel {
			get { return (bool)GetValue(AlwaysShowZeroLevelProperty); }
			set { SetValue(AlwaysShowZeroLevelProperty, value); }
		}
		public NumericRange Range {
			get { return (NumericRange)GetValue(RangeProperty); }
			set { SetValue(RangeProperty, value); }
		}
	}
}
