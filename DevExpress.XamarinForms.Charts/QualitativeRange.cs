/*
 * Holds a category axis range as strings: a whole Min/Max pair and a visible VisualMin/VisualMax
 * pair, each a one-way bindable property that defaults to null. Two RangeBase overrides each clear
 * one pair back to null and leave the other pair untouched.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class QualitativeRange : RangeBase {
        public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(
            o => o.Max, null, BindingMode.OneWay);
        public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(
            o => o.Min, null, BindingMode.OneWay);
        public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(
            o => o.VisualMax, null, BindingMode.OneWay);
        public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(
            o => o.VisualMin, null, BindingMode.OneWay);
        public string Max {
            get { return (string)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }
        public string Min {
            get { return (string)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }
        public string VisualMax {
            get { return (string)GetValue(VisualMaxProperty); }
            set { SetValue(VisualMaxProperty, value); }
        }
        public string VisualMin {
            get { return (string)GetValue(VisualMinProperty); }
            set { SetValue(VisualMinProperty, value); }
        }
        /// <summary>
        /// Min is cleared before Max, and each SetValue raises its own change notice when the value
        /// differs, so a listener can see Min null while Max still holds its old string; a pair
        /// that is already null raises nothing.
        /// </summary>
        protected override void ResetWholeMinMaxValues() {
            Min = null;
            Max = null;
        }
        protected override void ResetVisualMinMaxValues() {
            VisualMin = null;
            VisualMax = null;
        }
    }
}
