/*
 * Base for the indicator series, holding only a one-way bound calculated data source that defaults
 * to null.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class CalculatedSeries : Series {
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CalculatedSeries, ICalculatedSeriesData>(o => o.Data, null, BindingMode.OneWay);
		public ICalculatedSeriesData Data {
			get { return (ICalculatedSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
	}
}
