/*
 * Declares an area series whose settings are Xamarin.Forms bindable properties: data source,
 * per-point coloring, marker visibility, label and style. Each value lives in the bindable
 * object's property store rather than in a field. Every public property is a thin wrapper that
 * casts the result of GetValue and forwards assignments to SetValue. The data owner interface is
 * answered with a fixed value type.
 */
using System;
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class AreaSeries : Series, IXYSeriesDataOwner {
		/// <summary>
		/// Data is the only property in this class given an explicit binding mode (OneWay), and its
		/// default is null.
		/// </summary>
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, IXYSeriesData>(o => o.Data, null, BindingMode.OneWay);
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, bool>(o => o.ColorEach, false);
		public static readonly BindableProperty MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, bool>(o => o.MarkersVisible, false);
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, MarkerSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, AreaSeriesStyle>(o => o.Style, null);
		public IXYSeriesData Data {
			get { return (IXYSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public bool MarkersVisible {
			get { return (bool)GetValue(MarkersVisibleProperty); }
			set { SetValue(MarkersVisibleProperty, value); }
		}
		public MarkerSeriesLabel Label {
			get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public AreaSeriesStyle Style {
			get { return (AreaSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		/// <summary>
		/// Reports ValueType.Value alone, whereas the bubble series also reports Weight.
		/// </summary>
		ValueType IXYSeriesDataOwner.SeriesValueTypes { get => ValueType.Value; }
	}
}
