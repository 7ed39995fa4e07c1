/*
 * Settings for a category (qualitative) X axis: a QualitativeRange that starts as null, plus
 * read-only collections of qualitative constant lines and strips. The constructor creates these
 * collections once per axis through the private keys, so callers can only add to them.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;
namespace DevExpress.XamarinForms.Charts {
	public class QualitativeAxisX : AxisX {
		public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeAxisX, QualitativeRange>(o => o.Range, null);
		static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<QualitativeAxisX, QualitativeConstantLineCollection>(o => o.ConstantLines, null);
		static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<QualitativeAxisX, QualitativeStripCollection>(o => o.Strips, null);
		/// <summary>
		/// This must follow the key declarations, because static fields initialize in order and
		/// reading a key before it is set would fail in the type initializer.
		/// </summary>
		public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
		public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
		public QualitativeAxisX() {
			SetValue(ConstantLinesPropertyKey, new QualitativeConstantLineCollection());
			SetValue(StripsPropertyKey, new QualitativeStripCollection());
		}
		public QualitativeConstantLineCollection ConstantLines { get { return (QualitativeConstantLineCollection)GetValue(ConstantLinesProperty); } }
		public QualitativeStripCollection Strips { get { return (QualitativeStripCollection)GetValue(StripsProperty); } }
		public QualitativeRange Range {
			get { return (QualitativeRange)GetValue(RangeProperty); }
			set { SetValue(RangeProperty, value); }
		}
	}
}
