/*
 * Registers the bindable properties behind the chart style classes, one static readonly field for
 * each styled value. Every field comes from the same factory call, which takes the owning style
 * type, the value type, a lambda that picks the matching instance property, a default value and
 * one-way binding. The wrapper properties read and write through these fields with GetValue and
 * SetValue, so a field and its wrapper must agree on name and value type. Style classes with
 * nothing of their own appear as empty partial declarations and take every property from their
 * base class. Each field names its own owner type, so same-named properties such as Fill or
 * MarkerSize on different classes are separate registrations that hold separate values.
 */
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts.Native;
    using System.Linq.Expressions;

    public partial class MovingAverageConvergenceDivergenceIndicatorStyle {
        /// <summary>
        /// The default is Color.Default, the Xamarin.Forms sentinel for an unset colour, so until
        /// something is assigned the getter returns that sentinel rather than a concrete colour.
        /// OneWay means a binding on this property carries changes from the source into the style
        /// but never writes back to the source.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty SignalStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicatorStyle, Xamarin.Forms.Color>(expression: o => o.SignalStroke, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// Registered as float because the wrapper unboxes the stored value with a float cast. If
        /// the value type is changed here, the cast in the wrapper must change with it, or reads
        /// will throw.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty SignalStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicatorStyle, float>(expression: o => o.SignalStrokeThickness, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class PieCenterTextLabelStyle {
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts.Native;
    using System.Linq.Expressions;

    public partial class AxisLabelStyle {
    }
    public partial class TitleStyle {
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts.Native;
    using System.Linq.Expressions;

    public partial class StripStyle {
        /// <summary>
        /// Owned by StripStyle. It shares the name Fill with the area and bar series styles but is
        /// a separate property, so setting one never changes the others.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripStyle, Xamarin.Forms.Color>(expression: o => o.Fill, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts.Native;
    using System.Linq.Expressions;

    public partial class LegendStyle {
        /// <summary>
        /// Like every colour in these styles, the legend colours default to Color.Default, so a
        /// legend left untouched keeps reporting the sentinel rather than a resolved colour.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Xamarin.Forms.Color>(expression: o => o.BackgroundColor, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty BorderColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Xamarin.Forms.Color>(expression: o => o.BorderColor, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// A float, unlike the int indents below. A value bound here must therefore be stored as
        /// float, because the wrapper unboxes it with a float cast.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty BorderThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, float>(expression: o => o.BorderThickness, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// The three indents are int, and their wrappers unbox with an int cast. A boxed value of
        /// another numeric type, such as a double 4.0, is not converted by that cast and would
        /// throw.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ItemsHorizontalIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(expression: o => o.ItemsHorizontalIndent, defaultValue: DefaultValues.DefaultInt, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty ItemsVerticalIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(expression: o => o.ItemsVerticalIndent, defaultValue: DefaultValues.DefaultInt, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty TextIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(expression: o => o.TextIndent, defaultValue: DefaultValues.DefaultInt, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// This legend marker size is its own int property, registered with LegendStyle as owner.
        /// It is separate from the marker size on point series styles.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(expression: o => o.MarkerSize, defaultValue: DefaultValues.DefaultInt, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// Padding and IndentFromDiagram are both registered with the same value type and both
        /// default to Padding.Empty. They are still distinct properties, so each one needs its own
        /// binding or assignment.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, DevExpress.XamarinForms.Charts.Padding>(expression: o => o.Padding, defaultValue: DevExpress.XamarinForms.Charts.Padding.Empty, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty IndentFromDiagramProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, DevExpress.XamarinForms.Charts.Padding>(expression: o => o.IndentFromDiagram, defaultValue: DevExpress.XamarinForms.Charts.Padding.Empty, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class TextElementStyleBase {
        /// <summary>
        /// Registered once, on the abstract TextElementStyleBase. Legend, title, axis label, series
        /// label and pie centre label styles all share this one field. Its default is null, so code
        /// that reads TextStyle must handle a style that has none set.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty TextStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextElementStyleBase, TextStyle>(expression: o => o.TextStyle, defaultValue: null, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class SeriesLabelStyle {
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts.Native;
    using System.Linq.Expressions;

    public partial class PieSeriesLabelStyle {
        /// <summary>
        /// Applies only to pie series labels. The rest of their look comes through the TextStyle
        /// inherited from TextElementStyleBase by way of SeriesLabelStyle.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ConnectorThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabelStyle, float>(expression: o => o.ConnectorThickness, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts.Native;
    using System.Linq.Expressions;

    public partial class BubbleSeriesStyle {
        /// <summary>
        /// BubbleSeriesStyle derives directly from StyleBase, not from PointSeriesStyle. It
        /// therefore has only this marker style, which defaults to null, and has no marker size of
        /// its own.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty MarkerStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeriesStyle, MarkerStyle>(expression: o => o.MarkerStyle, defaultValue: null, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class PointSeriesStyle {
        /// <summary>
        /// LineSeriesStyle derives from PointSeriesStyle, and AreaSeriesStyle derives from
        /// LineSeriesStyle. Both therefore reuse this field and the MarkerStyle field below instead
        /// of registering their own.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeriesStyle, int>(expression: o => o.MarkerSize, defaultValue: DefaultValues.DefaultInt, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        /// <summary>
        /// The default is null, so a point, line or area style with no marker style set returns
        /// null from MarkerStyle.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty MarkerStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeriesStyle, MarkerStyle>(expression: o => o.MarkerStyle, defaultValue: null, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class LineSeriesStyle {
        /// <summary>
        /// Stroke and thickness for lines. AreaSeriesStyle inherits both, so an area outline uses
        /// these same two fields.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeriesStyle, float>(expression: o => o.StrokeThickness, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeriesStyle, Xamarin.Forms.Color>(expression: o => o.Stroke, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class AreaSeriesStyle {
        /// <summary>
        /// Alpha is a float with the shared float default. The registration passes no validation
        /// argument, so whatever value is assigned is stored as given.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty AlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, float>(expression: o => o.Alpha, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, Xamarin.Forms.Color>(expression: o => o.Fill, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class BarSeriesStyle {
        /// <summary>
        /// BarSeriesStyle derives from StyleBase directly, so its Fill, Stroke and StrokeThickness
        /// are its own registrations and share nothing with the line or area styles.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, Xamarin.Forms.Color>(expression: o => o.Fill, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, Xamarin.Forms.Color>(expression: o => o.Stroke, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, float>(expression: o => o.StrokeThickness, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class StockSeriesStyle {
        /// <summary>
        /// Falling and rising strokes are two independent colours. The single StrokeThickness below
        /// applies to both.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty FallingStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeriesStyle, Xamarin.Forms.Color>(expression: o => o.FallingStroke, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty RisingStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeriesStyle, Xamarin.Forms.Color>(expression: o => o.RisingStroke, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeriesStyle, float>(expression: o => o.StrokeThickness, defaultValue: DefaultValues.DefaultFloat, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
    public partial class CandleStickSeriesStyle {
        /// <summary>
        /// CandleStickSeriesStyle adds only the two fills. Its strokes and stroke thickness come
        /// from the StockSeriesStyle fields it inherits.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty FallingFillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CandleStickSeriesStyle, Xamarin.Forms.Color>(expression: o => o.FallingFill, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public static readonly Xamarin.Forms.BindableProperty RisingFillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CandleStickSeriesStyle, Xamarin.Forms.Color>(expression: o => o.RisingFill, defaultValue: Xamarin.Forms.Color.Default, defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
    }
}
