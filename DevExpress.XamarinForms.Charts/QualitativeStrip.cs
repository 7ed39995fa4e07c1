/*
 * Adds one-way bindable string MinLimit and MaxLimit properties, which name categories, to the
 * strip settings inherited from StripBase.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class QualitativeStrip : StripBase {
        /// <summary>
        /// Unlike QualitativeRange, both limits default to string.Empty rather than null, so an
        /// unset limit reads as an empty string and a null check will not detect it.
        /// </summary>
        public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeStrip, string>(
            o => o.MaxLimit, string.Empty, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeStrip, string>(
            o => o.MinLimit, string.Empty, BindingMode.OneWay);
        public string MaxLimit {
            get { return (string)GetValue(MaxLimitProperty); }
            set { SetValue(MaxLimitProperty, value); }
        }
        public string MinLimit {
            get { return (string)GetValue(MinLimitProperty); }
            set { SetValue(MinLimitProperty, value); }
        }
    }
}
