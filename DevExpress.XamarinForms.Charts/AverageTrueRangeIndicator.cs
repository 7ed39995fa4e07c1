/*
 * Declares an average true range indicator as a calculated series with two bindable settings: a
 * point count of 14 by default and a line style that starts null. Its input comes from the
 * inherited CalculatedSeries.Data property.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class AverageTrueRangeIndicator : CalculatedSeries {
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AverageTrueRangeIndicator, int>(o => o.PointsCount, 14);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AverageTrueRangeIndicator, LineIndicatorStyle>(o => o.Style, null);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
