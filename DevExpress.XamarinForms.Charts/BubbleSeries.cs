/*
 * Declares a bubble series whose bindable settings cover one-way bound data, minimum and maximum
 * bubble size, per-point coloring, a label and a style. It reports both Value and Weight to the
 * data owner interface, unlike the area and bar series, which report Value alone. Size bounds are
 * reset through ResetMinMaxSizes, which reaches a bubble-specific view of the base
 * Series.Controller.
 */
using System;
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class BubbleSeries : Series, IXYSeriesDataOwner {
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, IXYSeriesData>(o => o.Data, null, BindingMode.OneWay);
		public static readonly BindableProperty MaxSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, double>(o => o.MaxSize, DefaultValues.DefaultDouble);
		public static readonly BindableProperty MinSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, double>(o => o.MinSize, DefaultValues.DefaultDouble);
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, bool>(o => o.ColorEach, false);
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, BubbleSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, BubbleSeriesStyle>(o => o.Style, null);
		/// <summary>
		/// Hides the base Controller by casting it with as, so it yields null whenever the base
		/// controller is null or does not implement IBubbleSeriesController.
		/// </summary>
		protected new IBubbleSeriesController Controller { get { return base.Controller as IBubbleSeriesController; } }
		public IXYSeriesData Data {
			get { return (IXYSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
		public double MaxSize {
			get { return (double)GetValue(MaxSizeProperty); }
			set { SetValue(MaxSizeProperty, value); }
		}
		public double MinSize {
			get { return (double)GetValue(MinSizeProperty); }
			set { SetValue(MinSizeProperty, value); }
		}
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public BubbleSeriesLabel Label {
			get { return (BubbleSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public BubbleSeriesStyle Style {
			get { return (BubbleSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		/// <summary>
		/// Does nothing while Controller is null; otherwise it hands the whole reset to the
		/// controller.
		/// </summary>
		public void ResetMinMaxSizes() {
			if(Controller != null)
				Controller.ResetMinMaxSizes();
		}
		/// <summary>
		/// Combines the two flags with a bitwise OR.
		/// </summary>
		ValueType IXYSeriesDataOwner.SeriesValueTypes => ValueType.Value | ValueType.Weight;
	}
}
