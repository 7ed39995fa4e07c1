/*
 * Declares the abstract PieCenterLabel over StyledElement, which has no members of its own and so
 * serves only as a common type. It also declares PieCenterTextLabel, whose text pattern, content
 * ratio, auto-size flag and style are bindable properties with defaults.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public abstract class PieCenterLabel : StyledElement
    {
    }
    public class PieCenterTextLabel : PieCenterLabel
    {
        /// <summary>
        /// The default pattern holds two placeholders, {S} and {TV}, on separate lines split by the
        /// newline escape.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty TextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, string>(o => o.TextPattern, "{S}\n{TV}");
        /// <summary>
        /// ContentRatio reads 0.7 and AutoSizeText reads true until set. Style is created without a
        /// default value argument.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ContentRatioProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, float>(o => o.ContentRatio, 0.7f);
        public static readonly Xamarin.Forms.BindableProperty AutoSizeTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, bool>(o => o.AutoSizeText, true);
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, PieCenterTextLabelStyle>(o => o.Style);

        public string TextPattern
        {
            get
            {
                return (string)GetValue(TextPatternProperty);
            }
            set
            {
                SetValue(TextPatternProperty, value);
            }
        }
        /// <summary>
        /// The setter stores the float as given, and no clamping happens in this class.
        /// </summary>
        public float ContentRatio
        {
            get
            {
                return (float)GetValue(ContentRatioProperty);
            }
            set
            {
                SetValue(ContentRatioProperty, value);
            }
        }
        public bool AutoSizeText
        {
            get
            {
                return (bool)GetValue(AutoSizeTextProperty);
            }
            set
            {
                SetValue(AutoSizeTextProperty, value);
            }
        }
        public PieCenterTextLabelStyle Style
        {
            get
            {
                return (PieCenterTextLabelStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }
}
