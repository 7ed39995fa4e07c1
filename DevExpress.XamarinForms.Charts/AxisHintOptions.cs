/*
 * Holds two on/off switches for an axis hint, each kept in a bindable property that defaults to
 * true. AxisBase.HintOptions refers to an instance of this class, and that reference starts as
 * null.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class AxisHintOptions : ChartElement {
        /// <summary>
        /// Registered one-way with default true, so bindings flow only from source to this
        /// property.
        /// </summary>
        public static readonly BindableProperty LineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisHintOptions, bool>(
            o => o.LineVisible, true, BindingMode.OneWay);
        public static readonly BindableProperty LabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisHintOptions, bool>(
            o => o.LabelVisible, true, BindingMode.OneWay);

        public bool LineVisible {
            get { return (bool)GetValue(LineVisibleProperty); }
            set { SetValue(LineVisibleProperty, value); }
        }
        public bool LabelVisible {
            get { return (bool)GetValue(LabelVisibleProperty); }
            set { SetValue(LabelVisibleProperty, value); }
        }
    }
}
