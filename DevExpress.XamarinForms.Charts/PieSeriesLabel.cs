using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class PieSeriesLabel : SeriesLabel {
		/// <summary>
		/// Identifies the Position property.
		/// </summary>
		public new static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabel, PieSeriesLabelPosition>(o => o.Position, PieSeriesLabelPosition.TwoColumns, BindingMode.OneWay);
		/// <summary>
		/// Identifies the Style property.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabel, PieSeriesLabelStyle>(o => o.Style);

		/// <summary>
		/// <para>Gets or sets the series label position.</para>
		/// </summary>
		public new PieSeriesLabelPosition Position {
			get { return (PieSeriesLabelPosition)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets a style of the pie chart labels.</para>
		/// </summary>
		public PieSeriesLabelStyle Style {
			get { return (PieSeriesLabelStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
