/*
 * Adds one-way bindable double MinLimit and MaxLimit properties to the strip settings inherited
 * from StripBase.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class NumericStrip : StripBase {
        /// <summary>
        /// The default is written as 0d so that the boxed value is a double. GetValue returns it
        /// unchanged for an unset property, and the unboxing cast in the getter would fail on a
        /// boxed int.
        /// </summary>
        public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericStrip, double>(
            o => o.MaxLimit, 0d, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericStrip, double>(
            o => o.MinLimit, 0d, BindingMode.OneWay);
        public double MaxLimit {
            get { return (double)GetValue(MaxLimitProperty); }
            set { SetValue(MaxLimitProperty, value); }
        }
        public double MinLimit {
            get { return (double)GetValue(MinLimitProperty); }
            set { SetValue(MinLimitProperty, value); }
        }
    }
}
