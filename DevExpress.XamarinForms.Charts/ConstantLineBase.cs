/*
 * Supplies the settings shared by constant lines, while the DateTime, numeric and qualitative
 * subclasses each add only an AxisValue of their own type. Each setting lives in a one-way
 * bindable property registered through ChartsBindingUtils, and each accessor casts the stored
 * value back to its type. The class is not abstract, so it can also be created with no AxisValue
 * at all.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class ConstantLineBase : StyledElement {
        /// <summary>
        /// Style and Title both default to null, so a new line carries no style or title object
        /// until one is assigned.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, ConstantLineStyle>(
            o => o.Style, null, BindingMode.OneWay);
        public static readonly BindableProperty TitleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, ConstantLineTitle>(
            o => o.Title, null, BindingMode.OneWay);
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public static readonly BindableProperty LegendTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, string>(
            o => o.LegendText, string.Empty, BindingMode.OneWay);
        /// <summary>
        /// Defaults to false, while Visible and VisibleInLegend default to true.
        /// </summary>
        public static readonly BindableProperty ShowBehindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>(
            o => o.ShowBehind, false, BindingMode.OneWay);
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>(
            o => o.Visible, true, BindingMode.OneWay);
        public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>(
            o => o.VisibleInLegend, true, BindingMode.OneWay);

        public ConstantLineStyle Style {
            get { return (ConstantLineStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }

        public ConstantLineTitle Title {
            get { return (ConstantLineTitle)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string LegendText {
            get { return (string)GetValue(LegendTextProperty); }
            set { SetValue(LegendTextProperty, value); }
        }

        public bool ShowBehind {
            get { return (bool)GetValue(ShowBehindProperty); }
            set { SetValue(ShowBehindProperty, value); }
        }

        /// <summary>
        /// Stored apart from VisibleInLegend, so neither setter changes the other flag.
        /// </summary>
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        public bool VisibleInLegend {
            get { return (bool)GetValue(VisibleInLegendProperty); }
            set { SetValue(VisibleInLegendProperty, value); }
        }
    }
}
