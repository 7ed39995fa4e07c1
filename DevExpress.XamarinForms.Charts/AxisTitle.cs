/*
 * Adds an Alignment property for an axis title to the TitleBase settings; it is bound one way and
 * defaults to AxisTitleAlignment.Center when unset.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class AxisTitle : TitleBase {
        public static readonly BindableProperty AlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisTitle, AxisTitleAlignment>(
            o => o.Alignment, AxisTitleAlignment.Center, BindingMode.OneWay);
        public AxisTitleAlignment Alignment {
            get { return (AxisTitleAlignment)GetValue(AlignmentProperty); }
            set { SetValue(AlignmentProperty, value); }
        }
    }
}
