/*
 * A strip label adds its own Text to the shared style and visibility settings; Text is a bindable
 * property that starts as null.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class StripAxisLabel :  AxisLabelBase{
		public static readonly BindableProperty TextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripAxisLabel, string>(o => o.Text, null);
		public string Text {
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
	}
}
