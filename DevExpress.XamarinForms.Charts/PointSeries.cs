using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class PointSeries : Series, DevExpress.XamarinForms.Charts.Internal.IXYSeriesDataOwner {
		/// <summary>
		/// Identifies the Data property.
		/// </summary>
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, IXYSeriesData>(o => o.Data, null);
		/// <summary>
		/// Identifies the ColorEach property.
		/// </summary>
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, bool>(o => o.ColorEach, false);
		/// <summary>
		/// Identifies the Label property.
		/// </summary>
		public new static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, MarkerSeriesLabel>(o => o.Label, null);
		/// <summary>
		/// Identifies the Style property.
		/// </summary>
		public new static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, PointSeriesStyle>(o => o.Style, null);

		/// <summary>
		/// <para>Gets or sets a source of data that supplies the series points.</para>
		/// </summary>
		public new IXYSeriesData Data {
			get { return (IXYSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets whether the series points are colored individually.</para>
		/// </summary>
		public new bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}

		/// <summary>
		/// <para>Gets the options that customize the appearance and behavior of series labels.</para>
		/// </summary>
		public new MarkerSeriesLabel Label {
			get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		/// <summary>
		/// <para>Gets the options that control the point series style.</para>
		/// </summary>
		public new PointSeriesStyle Style {
			get { return (PointSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}

		ValueType DevExpress.XamarinForms.Charts.Internal.IXYSeriesDataOwner.SeriesValueTypes { get { return ValueType.Value; } }
	}
}
