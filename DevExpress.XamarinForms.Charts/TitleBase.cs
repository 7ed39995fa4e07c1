/*
 * Holds the settings shared by axis titles and constant-line titles: a style, the text and a
 * visibility flag, each a one-way bindable property read and written through GetValue and
 * SetValue.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class TitleBase : StyledElement {
        /// <summary>
        /// Style and Text default to null while Visible defaults to true, so a new title is visible
        /// but has no text or style until one is assigned or bound.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, TitleStyle>(
            o => o.Style, null, BindingMode.OneWay);
        public static readonly BindableProperty TextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, string>(
            o => o.Text, null, BindingMode.OneWay);
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, bool>(
            o => o.Visible, true, BindingMode.OneWay);
        public TitleStyle Style {
            get { return (TitleStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
    }
}
