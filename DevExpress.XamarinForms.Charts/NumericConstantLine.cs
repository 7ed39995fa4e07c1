/*
 * Constant line positioned by a double AxisValue.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class NumericConstantLine : ConstantLineBase {
        /// <summary>
        /// The default is 1 rather than 0, so a line that is never set reports an AxisValue of 1.
        /// </summary>
        public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericConstantLine, double>(
            o => o.AxisValue, 1, BindingMode.OneWay);

        public double AxisValue {
            get { return (double)GetValue(AxisValueProperty); }
            set { SetValue(AxisValueProperty, value); }
        }
    }
}
