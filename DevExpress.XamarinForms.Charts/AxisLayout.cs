/*
 * Holds the pair of doubles that AxisBase.Layout refers to, with Anchor1 defaulting to 0 and
 * Anchor2 defaulting to 1.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class AxisLayout : ChartElement {
        public static readonly BindableProperty Anchor1Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLayout, double>(
            o => o.Anchor1, 0, BindingMode.OneWay);
        public static readonly BindableProperty Anchor2Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLayout, double>(
            o => o.Anchor2, 1, BindingMode.OneWay);

        /// <summary>
        /// Both accessors pass values straight to the bindable store without clamping, so values
        /// outside 0 to 1, or Anchor1 above Anchor2, are kept as given here.
        /// </summary>
        public double Anchor1 {
            get { return (double)GetValue(Anchor1Property); }
            set { SetValue(Anchor1Property, value); }
        }

        public double Anchor2 {
            get { return (double)GetValue(Anchor2Property); }
            set { SetValue(Anchor2Property, value); }
        }
    }
}
