using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts;
namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Represents a Donut Series that can be added to the Chart.
	/// </summary>
	public class DonutSeries : PieSeries {
		/// <summary>
		/// Identifies the HoleRadius property.
		/// </summary>
		public static readonly BindableProperty HoleRadiusProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DonutSeries, float>(o => o.HoleRadius, DefaultValues.DefaultFloat);

		/// <summary>
		/// <para>Gets or sets the pie chart hole's radius.</para>
		/// </summary>
		public float HoleRadius {
			get { return (float)GetValue(HoleRadiusProperty); }
			set { SetValue(HoleRadiusProperty, value); }
		}
	}
}
