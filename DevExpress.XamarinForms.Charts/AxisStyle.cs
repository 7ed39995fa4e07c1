/*
 * Groups the look of a chart axis into bindable settings. These cover colors, thicknesses and
 * lengths, plus visibility switches for the axis line, major and minor gridlines, major and minor
 * tickmarks, and interlaced bands. Each CLR property is a thin wrapper: it casts the stored value
 * back from GetValue and passes new values to SetValue, so settings can be made directly, in XAML
 * or by binding. Every setting binds one-way and starts from a placeholder: Color.Default for
 * colors, DefaultValues.DefaultFloat for sizes and DefaultBoolean.Default for switches.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
using static DevExpress.XamarinForms.Charts.ChartsBindingUtils;

namespace DevExpress.XamarinForms.Charts {
    public class AxisStyle : StyleBase {
        /// <summary>
        /// Colors start at Color.Default, the Xamarin.Forms marker for an unset color, so a
        /// consumer can tell an unset color from a chosen one.
        /// </summary>
        public static readonly BindableProperty InterlacedColorProperty = ChartsInstance.CreateBindableProperty<AxisStyle, Color>(o => o.InterlacedColor, Color.Default, BindingMode.OneWay);
        public static readonly BindableProperty LineColorProperty = ChartsInstance.CreateBindableProperty<AxisStyle, Color>(o => o.LineColor, Color.Default, BindingMode.OneWay);
        /// <summary>
        /// Every size setting shares the single DefaultValues.DefaultFloat starting value, so
        /// thicknesses and lengths that were never set all hold the same number.
        /// </summary>
        public static readonly BindableProperty LineThicknessProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.LineThickness, DefaultValues.DefaultFloat, BindingMode.OneWay);
        public static readonly BindableProperty MajorGridlinesColorProperty = ChartsInstance.CreateBindableProperty<AxisStyle, Color>(o => o.MajorGridlinesColor, Color.Default, BindingMode.OneWay);
        public static readonly BindableProperty MajorGridlinesThicknessProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.MajorGridlinesThickness, DefaultValues.DefaultFloat, BindingMode.OneWay);
        /// <summary>
        /// Tickmarks have two sizes each, a length and a thickness, kept separately for major and
        /// minor ticks so each can be styled on its own.
        /// </summary>
        public static readonly BindableProperty MajorTickmarksLengthProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.MajorTickmarksLength, DefaultValues.DefaultFloat, BindingMode.OneWay);
        public static readonly BindableProperty MajorTickmarksThicknessProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.MajorTickmarksThickness, DefaultValues.DefaultFloat, BindingMode.OneWay);
        public static readonly BindableProperty MinorGridlinesColorProperty = ChartsInstance.CreateBindableProperty<AxisStyle, Color>(o => o.MinorGridlinesColor, Color.Default, BindingMode.OneWay);
        public static readonly BindableProperty MinorGridlinesThicknessProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.MinorGridlinesThickness, DefaultValues.DefaultFloat, BindingMode.OneWay);
        public static readonly BindableProperty MinorTickmarksLengthProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.MinorTickmarksLength, DefaultValues.DefaultFloat, BindingMode.OneWay);
        public static readonly BindableProperty MinorTickmarksThicknessProperty = ChartsInstance.CreateBindableProperty<AxisStyle, float>(o => o.MinorTickmarksThickness, DefaultValues.DefaultFloat, BindingMode.OneWay);
        /// <summary>
        /// Visibility uses DefaultBoolean rather than bool, so a switch that was never set holds
        /// DefaultBoolean.Default instead of being forced to true or false.
        /// </summary>
        public static readonly BindableProperty InterlacedVisibleProperty = ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>(o => o.InterlacedVisible, DefaultBoolean.Default, BindingMode.OneWay);
        public static readonly BindableProperty LineVisibleProperty = ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>(o => o.LineVisible, DefaultBoolean.Default, BindingMode.OneWay);
        public static readonly BindableProperty MajorGridlinesVisibleProperty = ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>(o => o.MajorGridlinesVisible, DefaultBoolean.Default, BindingMode.OneWay);
        public static readonly BindableProperty MajorTickmarksVisibleProperty = ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>(o => o.MajorTickmarksVisible, DefaultBoolean.Default, BindingMode.OneWay);
        /// <summary>
        /// The field and its property spell GridLines with a capital L, unlike the major gridline
        /// switch, and XAML or bindings must use this exact spelling.
        /// </summary>
        public static readonly BindableProperty MinorGridLinesVisibleProperty = ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>(o => o.MinorGridLinesVisible, DefaultBoolean.Default, BindingMode.OneWay);
        public static readonly BindableProperty MinorTickmarksVisibleProperty = ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>(o => o.MinorTickmarksVisible, DefaultBoolean.Default, BindingMode.OneWay);

        /// <summary>
        /// Each getter unboxes the stored object with a direct cast, which relies on the property
        /// type declared when the field was created.
        /// </summary>
        public Color InterlacedColor {
            get { return (Color)GetValue(InterlacedColorProperty); }
            set { SetValue(InterlacedColorProperty, value); }
        }
        public Color LineColor {
            get { return (Color)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }
        /// <summary>
        /// LineThickness is separate from the gridline and tickmark thicknesses, so the axis line
        /// can be sized without changing them.
        /// </summary>
        public float LineThickness {
            get { return (float)GetValue(LineThicknessProperty); }
            set { SetValue(LineThicknessProperty, value); }
        }
        public Color MajorGridlinesColor {
            get { return (Color)GetValue(MajorGridlinesColorProperty); }
            set { SetValue(MajorGridlinesColorProperty, value); }
        }
        public float MajorGridlinesThickness {
            get { return (float)GetValue(MajorGridlinesThicknessProperty); }
            set { SetValue(MajorGridlinesThicknessProperty, value); }
        }
        public float MajorTickmarksLength {
            get { return (float)GetValue(MajorTickmarksLengthProperty); }
            set { SetValue(MajorTickmarksLengthProperty, value); }
        }
        public float MajorTickmarksThickness {
            get { return (float)GetValue(MajorTickmarksThicknessProperty); }
            set { SetValue(MajorTickmarksThicknessProperty, value); }
        }
        public Color MinorGridlinesColor {
            get { return (Color)GetValue(MinorGridlinesColorProperty); }
            set { SetValue(MinorGridlinesColorProperty, value); }
        }
        public float MinorGridlinesThickness {
            get { return (float)GetValue(MinorGridlinesThicknessProperty); }
            set { SetValue(MinorGridlinesThicknessProperty, value); }
        }
        public float MinorTickmarksLength {
            get { return (float)GetValue(MinorTickmarksLengthProperty); }
            set { SetValue(MinorTickmarksLengthProperty, value); }
        }
        public float MinorTickmarksThickness {
            get { return (float)GetValue(MinorTickmarksThicknessProperty); }
            set { SetValue(MinorTickmarksThicknessProperty, value); }
        }
        /// <summary>
        /// InterlacedVisible and InterlacedColor are separate settings, so a band color can be
        /// chosen while the bands themselves stay switched off.
        /// </summary>
        public DefaultBoolean InterlacedVisible {
            get { return (DefaultBoolean)GetValue(InterlacedVisibleProperty); }
            set { SetValue(InterlacedVisibleProperty, value); }
        }
        public DefaultBoolean LineVisible {
            get { return (DefaultBoolean)GetValue(LineVisibleProperty); }
            set { SetValue(LineVisibleProperty, value); }
        }
        public DefaultBoolean MajorGridlinesVisible {
            get { return (DefaultBoolean)GetValue(MajorGridlinesVisibleProperty); }
            set { SetValue(MajorGridlinesVisibleProperty, value); }
        }
        public DefaultBoolean MajorTickmarksVisible {
            get { return (DefaultBoolean)GetValue(MajorTickmarksVisibleProperty); }
            set { SetValue(MajorTickmarksVisibleProperty, value); }
        }
        /// <summary>
        /// Together with the five other switches, this lets each axis part be shown or hidden on
        /// its own while its colors and sizes stay set.
        /// </summary>
        public DefaultBoolean MinorGridLinesVisible {
            get { return (DefaultBoolean)GetValue(MinorGridLinesVisibleProperty); }
            set { SetValue(MinorGridLinesVisibleProperty, value); }
        }
        public DefaultBoolean MinorTickmarksVisible {
            get { return (DefaultBoolean)GetValue(MinorTickmarksVisibleProperty); }
            set { SetValue(MinorTickmarksVisibleProperty, value); }
        }
    }
}
