/*
 * Constant line whose AxisValue is a string.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class QualitativeConstantLine : ConstantLineBase {
        /// <summary>
        /// The default is an empty string, not null, so reading AxisValue on a new line returns a
        /// non-null string until null is assigned.
        /// </summary>
        public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeConstantLine, string>(
            o => o.AxisValue, string.Empty, BindingMode.OneWay);

        public string AxisValue {
            get { return (string)GetValue(AxisValueProperty); }
            set { SetValue(AxisValueProperty, value); }
        }
    }
}
