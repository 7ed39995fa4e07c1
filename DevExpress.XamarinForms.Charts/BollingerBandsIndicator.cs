/*
 * Declares a Bollinger bands indicator as a calculated series with four bindable settings. The
 * source value level defaults to ValueLevel.Auto, the point count to 20 and the standard deviation
 * multiplier to 2.0, and the band style starts null.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class BollingerBandsIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto);
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, int>(o => o.PointsCount, 20);
		/// <summary>
		/// In the usual Bollinger definition, the bands sit this many standard deviations above and
		/// below a moving average, so the default of 2.0 places them two deviations away. Because
		/// the property is a double, fractional multipliers such as 1.5 can be set.
		/// </summary>
		public static readonly BindableProperty StandardDeviationMultiplierProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, double>(o => o.StandardDeviationMultiplier, 2.0);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, BollingerBandsIndicatorStyle>(o => o.Style, null);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		public double StandardDeviationMultiplier {
			get { return (double)GetValue(StandardDeviationMultiplierProperty); }
			set { SetValue(StandardDeviationMultiplierProperty, value); }
		}
		public BollingerBandsIndicatorStyle Style {
			get { return (BollingerBandsIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
