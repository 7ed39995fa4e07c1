/*
 * Extends the area series with one bindable flag, InvertedStep, which defaults to false and leaves
 * every inherited area setting unchanged.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class StepAreaSeries : AreaSeries {
		public static readonly BindableProperty InvertedStepProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StepAreaSeries, bool>(o => o.InvertedStep, false);
		public bool InvertedStep {
			get { return (bool)GetValue(InvertedStepProperty); }
			set { SetValue(InvertedStepProperty, value); }
		}
	}
}
