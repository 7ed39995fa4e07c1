using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts;
namespace DevExpress.XamarinForms.Charts {
	public class StepLineSeries : LineSeries {
		/// <summary>
		/// Identifies the InvertedStep property.
		/// </summary>
		public static readonly BindableProperty InvertedStepProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StepLineSeries, bool>(o => o.InvertedStep, false);

		/// <summary>
		/// <para>Gets or sets whether the step line series should be horizontally or vertically inverted.</para>
		/// </summary>
		public bool InvertedStep {
			get { return (bool)GetValue(InvertedStepProperty); }
			set { SetValue(InvertedStepProperty, value); }
		}
	}
}
