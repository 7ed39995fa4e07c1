/*
 * Adds two one-way bindable settings for a constant-line title to those of TitleBase: an Alignment
 * that defaults to ConstantLineTitleAlignment.Near and a ShowBelowLine flag that defaults to
 * false.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class ConstantLineTitle : TitleBase {
        public static readonly BindableProperty AlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineTitle, ConstantLineTitleAlignment>(
            o => o.Alignment, ConstantLineTitleAlignment.Near, BindingMode.OneWay);
        /// <summary>
        /// Alignment and ShowBelowLine are stored separately, so changing one never resets the
        /// other.
        /// </summary>
        public static readonly BindableProperty ShowBelowLineProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineTitle, bool>(
            o => o.ShowBelowLine, false, BindingMode.OneWay);
        public ConstantLineTitleAlignment Alignment {
            get { return (ConstantLineTitleAlignment)GetValue(AlignmentProperty); }
            set { SetValue(AlignmentProperty, value); }
        }
        public bool ShowBelowLine {
            get { return (bool)GetValue(ShowBelowLineProperty); }
            set { SetValue(ShowBelowLineProperty, value); }
        }
    }
}
