/*
 * Declares chart style objects that keep every setting in the Xamarin.Forms bindable-property
 * store instead of in backing fields. Each getter reads with GetValue and casts, each setter
 * writes with SetValue, and a matching static BindableProperty field registers the setting through
 * ChartsBindingUtils.ChartsInstance.CreateBindableProperty. Those static fields are built once per
 * type when it initializes and are shared by every instance, while the values themselves belong to
 * each instance. HintStyle ties into the others by holding CrosshairLineStyle objects as property
 * values. Every registration passes BindingMode.OneWay, the Xamarin.Forms mode in which values
 * flow only from a binding source into the style.
 */
namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Holds the background, border, padding and palette settings shared by ChartStyle and
    /// PieChartStyle, so code typed against this base can read them from either. It is abstract, so
    /// only those subclasses can be created.
    /// </summary>
    public abstract class ChartStyleBase : DevExpress.XamarinForms.Charts.StyledElement {
        /// <summary>
        /// Getter and setter go through the registered field below, so a value set from code, a
        /// binding or a style lands in the same slot. The cast unboxes the stored object, so a
        /// stored value of another type throws InvalidCastException here.
        /// </summary>
        public Xamarin.Forms.Color BackgroundColor { get { return (Xamarin.Forms.Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
        public Xamarin.Forms.Color BorderColor { get { return (Xamarin.Forms.Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }
        public float BorderThickness { get { return (float)GetValue(BorderThicknessProperty); } set { SetValue(BorderThicknessProperty, value); } }
        public DevExpress.XamarinForms.Charts.Padding Padding { get { return (DevExpress.XamarinForms.Charts.Padding)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
        /// <summary>
        /// The array is returned by reference, not copied, so changing its elements in place goes
        /// through no SetValue call, unlike assigning a new array.
        /// </summary>
        public Xamarin.Forms.Color[] Palette { get { return (Xamarin.Forms.Color[])GetValue(PaletteProperty); } set { SetValue(PaletteProperty, value); } }
        /// <summary>
        /// Each registration passes a lambda naming the property on the declaring type, the value
        /// it starts from and BindingMode.OneWay. The field names follow the Xamarin.Forms
        /// "&lt;Name&gt;Property" convention that bindings and XAML use to find them.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartStyleBase o) => o.BackgroundColor, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty BorderColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartStyleBase o) => o.BorderColor, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty BorderThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartStyleBase o) => o.BorderThickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartStyleBase o) => o.Padding, DevExpress.XamarinForms.Charts.Padding.Empty, Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// The starting value is one zero-length array, made when the type initializes, so a
        /// palette read before anything is assigned has Length 0. Code that picks a colour by index
        /// should check for that case; for example, i % Palette.Length with Length 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PaletteProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartStyleBase o) => o.Palette, new Xamarin.Forms.Color[] { }, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Adds no settings to ChartStyleBase; as its own type it lets a chart style be told apart from
    /// PieChartStyle.
    /// </summary>
    public class ChartStyle : DevExpress.XamarinForms.Charts.ChartStyleBase {
    }
    /// <summary>
    /// Adds SeriesIndent to the shared chart settings; the indent is an int, so it counts whole
    /// units only.
    /// </summary>
    public class PieChartStyle : DevExpress.XamarinForms.Charts.ChartStyleBase {
        /// <summary>
        /// Stored as a boxed int; the getter's cast needs an int in the slot, so any other numeric
        /// type would throw.
        /// </summary>
        public int SeriesIndent { get { return (int)GetValue(SeriesIndentProperty); } set { SetValue(SeriesIndentProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty SeriesIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieChartStyle o) => o.SeriesIndent, DefaultValues.DefaultInt, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Derives from StyleBase rather than StyledElement, so it has none of the chart background or
    /// palette settings, only a stroke colour and a float thickness.
    /// </summary>
    public class ConstantLineStyle : DevExpress.XamarinForms.Charts.StyleBase {
        public Xamarin.Forms.Color Stroke { get { return (Xamarin.Forms.Color)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
        public float Thickness { get { return (float)GetValue(ThicknessProperty); } set { SetValue(ThicknessProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ConstantLineStyle o) => o.Stroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty ThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ConstantLineStyle o) => o.Thickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Holds the hint settings shared by HintStyle and PieHintStyle. This BackgroundColor and
    /// Padding have their own BindableProperty fields, separate from those in ChartStyleBase,
    /// because the two classes have no common base that declares them.
    /// </summary>
    public class HintStyleBase : DevExpress.XamarinForms.Charts.TextElementStyleBase {
        public Xamarin.Forms.Color BackgroundColor { get { return (Xamarin.Forms.Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
        public DevExpress.XamarinForms.Charts.Padding Padding { get { return (DevExpress.XamarinForms.Charts.Padding)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
        /// <summary>
        /// MarkerSize and TextIndent are ints that begin from DefaultValues.DefaultInt, the same
        /// starting value as the other int settings in this namespace.
        /// </summary>
        public int MarkerSize { get { return (int)GetValue(MarkerSizeProperty); } set { SetValue(MarkerSizeProperty, value); } }
        public int TextIndent { get { return (int)GetValue(TextIndentProperty); } set { SetValue(TextIndentProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyleBase o) => o.BackgroundColor, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyleBase o) => o.Padding, DevExpress.XamarinForms.Charts.Padding.Empty, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyleBase o) => o.MarkerSize, DefaultValues.DefaultInt, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty TextIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyleBase o) => o.TextIndent, DefaultValues.DefaultInt, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Adds the crosshair line styles and the spacing between items to the shared hint settings;
    /// PieHintStyle does not have them.
    /// </summary>
    public class HintStyle : DevExpress.XamarinForms.Charts.HintStyleBase {
        /// <summary>
        /// The value is a whole CrosshairLineStyle object, so one instance can be assigned to
        /// several hints, and any change to it is seen by all of them.
        /// </summary>
        public DevExpress.XamarinForms.Charts.CrosshairLineStyle ArgumentLineStyle { get { return (DevExpress.XamarinForms.Charts.CrosshairLineStyle)GetValue(ArgumentLineStyleProperty); } set { SetValue(ArgumentLineStyleProperty, value); } }
        public DevExpress.XamarinForms.Charts.CrosshairLineStyle ValueLineStyle { get { return (DevExpress.XamarinForms.Charts.CrosshairLineStyle)GetValue(ValueLineStyleProperty); } set { SetValue(ValueLineStyleProperty, value); } }
        public int ItemsIndent { get { return (int)GetValue(ItemsIndentProperty); } set { SetValue(ItemsIndentProperty, value); } }
        /// <summary>
        /// Both line styles start as null, so code that reads them must handle a hint that has no
        /// argument or value line style assigned.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ArgumentLineStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyle o) => o.ArgumentLineStyle, (DevExpress.XamarinForms.Charts.CrosshairLineStyle)null, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty ValueLineStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyle o) => o.ValueLineStyle, (DevExpress.XamarinForms.Charts.CrosshairLineStyle)null, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty ItemsIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((HintStyle o) => o.ItemsIndent, DefaultValues.DefaultInt, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Adds nothing to HintStyleBase; the separate type lets pie charts take a hint style without
    /// the crosshair lines of HintStyle.
    /// </summary>
    public class PieHintStyle : DevExpress.XamarinForms.Charts.HintStyleBase {
    }
    /// <summary>
    /// Used as the value of HintStyle.ArgumentLineStyle and ValueLineStyle. It takes text settings
    /// from TextElementStyleBase plus a line colour and a label background, but has no thickness
    /// property.
    /// </summary>
    public class CrosshairLineStyle : DevExpress.XamarinForms.Charts.TextElementStyleBase {
        public Xamarin.Forms.Color LabelBackgroundColor { get { return (Xamarin.Forms.Color)GetValue(LabelBackgroundColorProperty); } set { SetValue(LabelBackgroundColorProperty, value); } }
        public Xamarin.Forms.Color Stroke { get { return (Xamarin.Forms.Color)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty LabelBackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((CrosshairLineStyle o) => o.LabelBackgroundColor, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((CrosshairLineStyle o) => o.Stroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Uses StrokeThickness where ConstantLineStyle uses Thickness, so the two line styles cannot
    /// be handled by one property name.
    /// </summary>
    public class LineIndicatorStyle : DevExpress.XamarinForms.Charts.StyleBase {
        public Xamarin.Forms.Color Stroke { get { return (Xamarin.Forms.Color)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
        public float StrokeThickness { get { return (float)GetValue(StrokeThicknessProperty); } set { SetValue(StrokeThicknessProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((LineIndicatorStyle o) => o.Stroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((LineIndicatorStyle o) => o.StrokeThickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Inherits Stroke and StrokeThickness from LineIndicatorStyle, so it sets three lines, the
    /// inherited one plus an upper and a lower, each with its own colour and thickness.
    /// </summary>
    public class BollingerBandsIndicatorStyle : DevExpress.XamarinForms.Charts.LineIndicatorStyle {
        public Xamarin.Forms.Color UpperStroke { get { return (Xamarin.Forms.Color)GetValue(UpperStrokeProperty); } set { SetValue(UpperStrokeProperty, value); } }
        public float UpperStrokeThickness { get { return (float)GetValue(UpperStrokeThicknessProperty); } set { SetValue(UpperStrokeThicknessProperty, value); } }
        public Xamarin.Forms.Color LowerStroke { get { return (Xamarin.Forms.Color)GetValue(LowerStrokeProperty); } set { SetValue(LowerStrokeProperty, value); } }
        public float LowerStrokeThickness { get { return (float)GetValue(LowerStrokeThicknessProperty); } set { SetValue(LowerStrokeThicknessProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty UpperStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((BollingerBandsIndicatorStyle o) => o.UpperStroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty UpperStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((BollingerBandsIndicatorStyle o) => o.UpperStrokeThickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty LowerStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((BollingerBandsIndicatorStyle o) => o.LowerStroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty LowerStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((BollingerBandsIndicatorStyle o) => o.LowerStrokeThickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
    }
    /// <summary>
    /// Derives from StyleBase, not LineIndicatorStyle, so it has no single Stroke or
    /// StrokeThickness, only the upper and lower lines plus Fill and Alpha.
    /// </summary>
    public class EnvelopeIndicatorStyle : DevExpress.XamarinForms.Charts.StyleBase {
        public Xamarin.Forms.Color UpperStroke { get { return (Xamarin.Forms.Color)GetValue(UpperStrokeProperty); } set { SetValue(UpperStrokeProperty, value); } }
        public float UpperStrokeThickness { get { return (float)GetValue(UpperStrokeThicknessProperty); } set { SetValue(UpperStrokeThicknessProperty, value); } }
        public Xamarin.Forms.Color LowerStroke { get { return (Xamarin.Forms.Color)GetValue(LowerStrokeProperty); } set { SetValue(LowerStrokeProperty, value); } }
        public float LowerStrokeThickness { get { return (float)GetValue(LowerStrokeThicknessProperty); } set { SetValue(LowerStrokeThicknessProperty, value); } }
        public Xamarin.Forms.Color Fill { get { return (Xamarin.Forms.Color)GetValue(FillProperty); } set { SetValue(FillProperty, value); } }
        /// <summary>
        /// Alpha is a plain float that starts from DefaultValues.DefaultFloat; nothing here limits
        /// its range.
        /// </summary>
        public float Alpha { get { return (float)GetValue(AlphaProperty); } set { SetValue(AlphaProperty, value); } }
        public static readonly Xamarin.Forms.BindableProperty UpperStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((EnvelopeIndicatorStyle o) => o.UpperStroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty UpperStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((EnvelopeIndicatorStyle o) => o.UpperStrokeThickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty LowerStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((EnvelopeIndicatorStyle o) => o.LowerStroke, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty LowerStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((EnvelopeIndicatorStyle o) => o.LowerStrokeThickness, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((EnvelopeIndicatorStyle o) => o.Fill, Xamarin.Forms.Color.Default, Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// Alpha is registered last and has no link to Fill in this code; it is stored on its own,
        /// apart from the fill colour.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty AlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((EnvelopeIndicatorStyle o) => o.Alpha, DefaultValues.DefaultFloat, Xamarin.Forms.BindingMode.OneWay);
    }
}
