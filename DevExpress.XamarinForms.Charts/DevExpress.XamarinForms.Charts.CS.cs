/*
 * Holds the bindable style objects for pie slices, markers and text, the Padding value with its
 * text converter, and the binding helper they share. Every style property is registered through
 * the single ChartsBindingUtils instance as a two-way property. Its default is Color.Default for
 * colors and -1 from DefaultValues for sizes. Padding text in markup reaches PaddingTypeConverter
 * through the TypeConverter attribute on Padding. When a bound child is an IWrappedElement rather
 * than a BindableObject, ChartsBindingUtils supplies a wrapper before the change and destroys the
 * old one after it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Each property reads and writes through GetValue and SetValue on its registered bindable
    /// property, so bindings and style setters see every change.
    /// </summary>
    public class PieSeriesStyle : StyleBase {
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesStyle, Color>(o => o.Stroke, Color.Default, BindingMode.TwoWay);
        /// <summary>
        /// Defaults to -1 (DefaultValues.DefaultFloat), so a value never set differs from an
        /// explicit 0.
        /// </summary>
        public static readonly BindableProperty ExplodedDistanceProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesStyle, float>(o => o.ExplodedDistance, DefaultValues.DefaultFloat, BindingMode.TwoWay);
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesStyle, float>(o => o.StrokeThickness, DefaultValues.DefaultFloat, BindingMode.TwoWay);

        public Color Stroke
        {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public float ExplodedDistance
        {
            get { return (float)GetValue(ExplodedDistanceProperty); }
            set { SetValue(ExplodedDistanceProperty, value); }
        }

        public float StrokeThickness
        {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
    /// <summary>
    /// Empty common base that gives the style classes a shared ChartElement ancestor.
    /// </summary>
    public class StyleBase : ChartElement {
    }
    public class MarkerStyle : StyleBase {
        public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerStyle, Color>(o => o.Fill, Color.Default, BindingMode.TwoWay);
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerStyle, Color>(o => o.Stroke, Color.Default, BindingMode.TwoWay);
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerStyle, float>(o => o.StrokeThickness, DefaultValues.DefaultFloat, BindingMode.TwoWay);

        public Color Fill
        {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        public Color Stroke
        {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public float StrokeThickness
        {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
    public class TextStyle : StyleBase {
        public static readonly BindableProperty ColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextStyle, Color>(o => o.Color, Color.Default, BindingMode.TwoWay);
        public static readonly BindableProperty SizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextStyle, float>(o => o.Size, DefaultValues.DefaultFloat, BindingMode.TwoWay);
        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public float Size
        {
            get { return (float)GetValue(SizeProperty); }
            set { SetValue(SizeProperty, value); }
        }
    }

    /// <summary>
    /// Turns markup text such as "5", "5,10", "5 10 15" or "1,2,3,4" into a Padding. Commas take
    /// precedence: any comma makes the text a comma list, even if it also has spaces. Comma lists
    /// accept 2 or 4 integers and space lists accept 2, 3 or 4. Text with neither must be one
    /// integer, which sets all four sides, so "8" gives Padding(8).
    /// </summary>
    public class PaddingTypeConverter : Xamarin.Forms.TypeConverter {
        public override object ConvertFromInvariantString(string value) {
            // Null input yields null instead of an exception; the Trim below removes outer white
            // space, so "  6 " becomes "6".
            if (value == null) return null;
            value = value.Trim();
            if (value.Contains(",")) {
                var parts = value.Split(',');
                // A part that fails to parse, or any other count of parts, falls out of the switch
                // to the exception at the end.
                switch (parts.Length) {
                    case 2:
                        int left;
                        int top;
                        // Parsing uses the invariant culture, so the result does not depend on the
                        // device locale. NumberStyles.Number allows leading and trailing white
                        // space, so "4, 7" parses as 4 and 7.
                        if (int.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left) && int.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top))
                            return new Padding(left, left, top, top);
                        break;
                    case 4:
                        int left1;
                        int top2;
                        int right;
                        int bottom;
                        if (int.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left1) && int.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top2) &&
                            int.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out right) && int.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out bottom))
                            return new Padding(left1, right, top2, bottom);
                        break;
                }
            }
            else if (value.Contains(" ")) {
                // Splits on single spaces: "1  2" gives three parts, one of them empty, and the
                // empty part fails to parse, so the text is rejected.
                var parts = value.Split(' ');
                switch (parts.Length) {
                    case 2:
                        int top;
                        int left;
                        if (int.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out top) && int.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out left))
                            return new Padding(left, left, top, top);
                        break;
                    // Three values fill four sides, so the second parsed value is used for two of
                    // them.
                    case 3:
                        int top2;
                        int left2;
                        int bottom;
                        if (int.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out top2) && int.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out left2) && int.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out bottom))
                            return new Padding(left2, left2, top2, bottom);
                        break;
                    case 4:
                        int left1;
                        int top1;
                        int right;
                        int bottom1;
                        if (int.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out top1) && int.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out right) &&
                            int.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out bottom1) && int.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out left1))
                            return new Padding(left1, right, top1, bottom1);
                        break;
                }
            }
            else {
                int value1;
                if (int.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out value1)) {
                    return new Padding(value1);
                }
            }
            // Reached by every rejected input, such as "a,b", "1,2,3" or "1 2 3 4 5".
            throw new InvalidOperationException(string.Format("Cannot convert \"{0}\" into {1}", value, typeof(Padding)));
        }
    }
}

namespace DevExpress.XamarinForms.Charts.Internal {
    public partial class BraroRiatyles : ResourceDictionary {
        public BraroRiatyles() {
            InitializeComponent();
        }
    }
}

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Shared -1 values used as defaults of the float style properties above, so a value never
    /// assigned can be told from a real one such as 0.
    /// </summary>
    internal static class DefaultValues {
        public static int DefaultInt = -1;
        public static float DefaultFloat = -1;
        public static double DefaultDouble = -1;
    }
    /// <summary>
    /// Binding helper for the chart types. ChartsInstance creates the single instance on first
    /// read, and the protected constructor keeps other code from making more.
    /// </summary>
    internal class ChartsBindingUtils : BindingUtils {
        static ChartsBindingUtils chartsInstance;
        public static ChartsBindingUtils ChartsInstance {
            get {
                if (chartsInstance == null)
                    chartsInstance = new ChartsBindingUtils();
                return chartsInstance;
            }
        }
        protected ChartsBindingUtils() { }

        /// <summary>
        /// Turns the old and new child values into BindableObjects before a change. A value that
        /// already is one is kept, and an IWrappedElement is replaced by a wrapper from
        /// CreateWrapper. Anything else becomes null in the result.
        /// </summary>
        protected override BeforeChildChangedResult BeforeChildChanged(object oldValue, object newValue) {
            var oldBindable = oldValue as BindableObject;
            var newBindable = newValue as BindableObject;
            Internal.IWrappedElement oldWrapped = null;
            if (oldBindable == null && (oldWrapped = oldValue as Internal.IWrappedElement) != null)
                oldBindable = oldWrapped.CreateWrapper();
            if (newBindable == null && newValue is Internal.IWrappedElement)
                newBindable = ((Internal.IWrappedElement)newValue).CreateWrapper();
            return new BeforeChildChangedResult() { NewElement = newBindable, OldElement = oldBindable };
        }
        /// <summary>
        /// After the change, an old value that is an IWrappedElement has its wrapper removed
        /// through DestroyWrapper. Old values that are BindableObjects get no cleanup here.
        /// </summary>
        protected override void AfterChildChanged(object oldValue, object newValue) {
            var oldBindable = oldValue as BindableObject;
            Internal.IWrappedElement oldWrapped = null;
            if (oldBindable == null && (oldWrapped = oldValue as Internal.IWrappedElement) != null)
                oldWrapped.DestroyWrapper();
        }
    }

    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public struct Padding {
        const int Default = -1;
        /// <summary>
        /// Empty has -1 on all four sides, the exact state IsEmpty checks for; any side other than
        /// -1 makes a Padding non-empty.
        /// </summary>
        public static Padding Empty = new Padding(-1);

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        /// <summary>
        /// Width and Height are differences between opposite sides: Left 2, Right 10, Top 3, Bottom
        /// 7 give Width 8 and Height 4.
        /// </summary>
        public int Width { get { return Right - Left; } }
        public int Height { get { return Bottom - Top; } }
        public bool IsEmpty { get { return Left == -1 && Right == -1 && Top == -1 && Bottom == -1; } }

        public Padding(int all)
            : this(all, all, all, all) {
        }
        /// <summary>
        /// Arguments go in the order left, right, top, bottom; the one-value constructor passes the
        /// same value to all four.
        /// </summary>
        public Padding(int left, int right, int top, int bottom) {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
    }
}
