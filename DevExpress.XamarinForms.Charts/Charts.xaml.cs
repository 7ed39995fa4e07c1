/*
 * Wraps each registered bindable property in a plain CLR property: the getter casts the result of
 * GetValue, and the setter calls SetValue. Code and XAML can then use ordinary property syntax,
 * while the values still live in the bindable property store and take part in bindings. The class
 * hierarchy decides which properties each style exposes. Text-based styles inherit TextStyle from
 * TextElementStyleBase, line and area series build on point series, and candlestick series build
 * on stock series. No wrapper keeps state of its own, so a read always reflects the current
 * binding, the default or the last SetValue.
 */
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Charts.Native;

    public partial class MovingAverageConvergenceDivergenceIndicatorStyle : LineIndicatorStyle {
        /// <summary>
        /// A Xamarin.Forms binding writes to the bindable property directly, not through this
        /// setter. Any extra logic placed in this setter would therefore be skipped for bound
        /// values.
        /// </summary>
        public Xamarin.Forms.Color SignalStroke {
            get { return (Xamarin.Forms.Color)GetValue(SignalStrokeProperty); }
            set { SetValue(SignalStrokeProperty, value); }
        }
        /// <summary>
        /// The cast is an unboxing conversion, so it needs the stored value to be exactly a float.
        /// </summary>
        public float SignalStrokeThickness {
            get { return (float)GetValue(SignalStrokeThicknessProperty); }
            set { SetValue(SignalStrokeThicknessProperty, value); }
        }
    }
    public partial class PieCenterTextLabelStyle : TextElementStyleBase {
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Charts.Native;

    public partial class AxisLabelStyle : TextElementStyleBase {
    }
    public partial class TitleStyle : TextElementStyleBase {
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Charts.Native;

    public partial class StripStyle : StyleBase {
        /// <summary>
        /// A strip has only a fill, with no stroke or text. For that reason StripStyle derives from
        /// StyleBase rather than TextElementStyleBase.
        /// </summary>
        public Xamarin.Forms.Color Fill {
            get { return (Xamarin.Forms.Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Charts.Native;

    public partial class LegendStyle : TextElementStyleBase {
        /// <summary>
        /// LegendStyle takes its text appearance from TextElementStyleBase and adds box colours,
        /// border, spacing, marker size and placement values.
        /// </summary>
        public Xamarin.Forms.Color BackgroundColor {
            get { return (Xamarin.Forms.Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public Xamarin.Forms.Color BorderColor {
            get { return (Xamarin.Forms.Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public float BorderThickness {
            get { return (float)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        /// <summary>
        /// The indents and marker size are ints, and each getter unboxes with an int cast that
        /// matches the int registration.
        /// </summary>
        public int ItemsHorizontalIndent {
            get { return (int)GetValue(ItemsHorizontalIndentProperty); }
            set { SetValue(ItemsHorizontalIndentProperty, value); }
        }
        public int ItemsVerticalIndent {
            get { return (int)GetValue(ItemsVerticalIndentProperty); }
            set { SetValue(ItemsVerticalIndentProperty, value); }
        }
        public int TextIndent {
            get { return (int)GetValue(TextIndentProperty); }
            set { SetValue(TextIndentProperty, value); }
        }
        public int MarkerSize {
            get { return (int)GetValue(MarkerSizeProperty); }
            set { SetValue(MarkerSizeProperty, value); }
        }
        /// <summary>
        /// Here a property named Padding has type Padding. C# resolves the name by context, so in
        /// the cast and in the return type it means the type, and in member access it means the
        /// property.
        /// </summary>
        public Padding Padding {
            get { return (Padding)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public Padding IndentFromDiagram {
            get { return (Padding)GetValue(IndentFromDiagramProperty); }
            set { SetValue(IndentFromDiagramProperty, value); }
        }
    }
    public abstract partial class TextElementStyleBase : StyleBase {
        /// <summary>
        /// This can return null, because the registered default is null and nothing here replaces
        /// it.
        /// </summary>
        public TextStyle TextStyle {
            get { return (TextStyle)GetValue(TextStyleProperty); }
            set { SetValue(TextStyleProperty, value); }
        }
    }
    public partial class SeriesLabelStyle : TextElementStyleBase {
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Charts.Native;

    public partial class PieSeriesLabelStyle : SeriesLabelStyle {
        /// <summary>
        /// The connector thickness is a float, unboxed from the store the same way as the other
        /// thickness values.
        /// </summary>
        public float ConnectorThickness {
            get { return (float)GetValue(ConnectorThicknessProperty); }
            set { SetValue(ConnectorThicknessProperty, value); }
        }
    }
}
namespace DevExpress.XamarinForms.Charts {
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.Charts.Native;

    public partial class BubbleSeriesStyle : StyleBase {
        /// <summary>
        /// Bubble series get a marker style but no marker size, because BubbleSeriesStyle does not
        /// derive from PointSeriesStyle.
        /// </summary>
        public MarkerStyle MarkerStyle {
            get { return (MarkerStyle)GetValue(MarkerStyleProperty); }
            set { SetValue(MarkerStyleProperty, value); }
        }
    }
    public partial class PointSeriesStyle : StyleBase {
        /// <summary>
        /// Line and area styles inherit this property and MarkerStyle, so setting MarkerSize on an
        /// AreaSeriesStyle uses the PointSeriesStyle field.
        /// </summary>
        public int MarkerSize {
            get { return (int)GetValue(MarkerSizeProperty); }
            set { SetValue(MarkerSizeProperty, value); }
        }
        public MarkerStyle MarkerStyle {
            get { return (MarkerStyle)GetValue(MarkerStyleProperty); }
            set { SetValue(MarkerStyleProperty, value); }
        }
    }
    public partial class LineSeriesStyle : PointSeriesStyle {
        /// <summary>
        /// On top of the marker properties it inherits, a line style adds a stroke colour and
        /// thickness.
        /// </summary>
        public Xamarin.Forms.Color Stroke {
            get { return (Xamarin.Forms.Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }
        public float StrokeThickness {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
    public partial class AreaSeriesStyle : LineSeriesStyle {
        /// <summary>
        /// Builds on the line style, so an area style has markers, a stroke and a stroke thickness,
        /// plus its own alpha and fill.
        /// </summary>
        public float Alpha {
            get { return (float)GetValue(AlphaProperty); }
            set { SetValue(AlphaProperty, value); }
        }
        public Xamarin.Forms.Color Fill {
            get { return (Xamarin.Forms.Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
    }
    public partial class BarSeriesStyle : StyleBase {
        /// <summary>
        /// Its Fill and Stroke read fields owned by BarSeriesStyle, not the same-named fields on
        /// the area or strip styles.
        /// </summary>
        public Xamarin.Forms.Color Fill {
            get { return (Xamarin.Forms.Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
        public Xamarin.Forms.Color Stroke {
            get { return (Xamarin.Forms.Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }
        public float StrokeThickness {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
    public partial class StockSeriesStyle : StyleBase {
        /// <summary>
        /// The falling and rising strokes are read separately. One StrokeThickness serves both
        /// directions.
        /// </summary>
        public Xamarin.Forms.Color FallingStroke {
            get { return (Xamarin.Forms.Color)GetValue(FallingStrokeProperty); }
            set { SetValue(FallingStrokeProperty, value); }
        }
        public Xamarin.Forms.Color RisingStroke {
            get { return (Xamarin.Forms.Color)GetValue(RisingStrokeProperty); }
            set { SetValue(RisingStrokeProperty, value); }
        }
        public float StrokeThickness {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
    public partial class CandleStickSeriesStyle : StockSeriesStyle {
        /// <summary>
        /// A candlestick style inherits both strokes and the thickness from StockSeriesStyle and
        /// adds separate falling and rising fills.
        /// </summary>
        public Xamarin.Forms.Color FallingFill {
            get { return (Xamarin.Forms.Color)GetValue(FallingFillProperty); }
            set { SetValue(FallingFillProperty, value); }
        }
        public Xamarin.Forms.Color RisingFill {
            get { return (Xamarin.Forms.Color)GetValue(RisingFillProperty); }
            set { SetValue(RisingFillProperty, value); }
        }
    }
}
