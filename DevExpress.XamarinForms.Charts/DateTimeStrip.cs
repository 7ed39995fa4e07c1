/*
 * Adds one-way bindable MinLimit and MaxLimit properties of type System.DateTime to the strip
 * settings inherited from StripBase.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class DateTimeStrip : StripBase {
        /// <summary>
        /// Both limits default to DateTime.MinValue, so a strip with neither limit set reads two
        /// equal bounds.
        /// </summary>
        public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeStrip, System.DateTime>(
            o => o.MaxLimit, System.DateTime.MinValue, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeStrip, System.DateTime>(
            o => o.MinLimit, System.DateTime.MinValue, BindingMode.OneWay);
        public System.DateTime MaxLimit {
            get { return (System.DateTime)GetValue(MaxLimitProperty); }
            set { SetValue(MaxLimitProperty, value); }
        }
        public System.DateTime MinLimit {
            get { return (System.DateTime)GetValue(MinLimitProperty); }
            set { SetValue(MinLimitProperty, value); }
        }
    }
}
