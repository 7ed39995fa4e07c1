/*
 * Constant line whose AxisValue is a DateTime that defaults to DateTime.MinValue.
 */
using System;

using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class DateTimeConstantLine : ConstantLineBase {
        public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeConstantLine, DateTime>(
            o => o.AxisValue, DateTime.MinValue, BindingMode.OneWay);

        /// <summary>
        /// A line whose value is never set keeps the earliest value a DateTime can hold.
        /// </summary>
        public DateTime AxisValue {
            get { return (DateTime)GetValue(AxisValueProperty); }
            set { SetValue(AxisValueProperty, value); }
        }
    }
}
