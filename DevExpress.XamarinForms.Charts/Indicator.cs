/*
 * Declares six indicator series, each a CalculatedSeries that only carries settings as bindable
 * properties, with no calculation in this file. They repeat one pattern of a static
 * BindableProperty plus a typed wrapper. StandardDeviation, TriangularMovingAverage and
 * WeightedMovingAverage take ValueLevel (default Auto), PointsCount (default 20) and Style.
 * WilliamsR takes PointsCount (default 14) and Style. TypicalPrice and WeightedClose take only
 * Style, and every Style defaults to null.
 */
namespace DevExpress.XamarinForms.Charts
{
    /// <summary>
    /// None of its members compute anything, so changing a default here changes what every unset
    /// instance reports.
    /// </summary>
    public class StandardDeviationIndicator : CalculatedSeries
    {
        /// <summary>
        /// The enum value is written with its full name because inside this class ValueLevel also
        /// names the property declared below. Auto is the value reported until one is set.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<StandardDeviationIndicator, ValueLevel>(o => o.ValueLevel,
                 DevExpress.XamarinForms.Charts.ValueLevel.Auto);

        public ValueLevel ValueLevel
        {
            get
            {
                return (ValueLevel)GetValue(ValueLevelProperty);
            }
            set
            {
                SetValue(ValueLevelProperty, value);
            }
        }
        /// <summary>
        /// Reads 20 until set. The setter stores any int, including zero or negatives, with no
        /// range check of its own.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<StandardDeviationIndicator, int>(o => o.PointsCount,
                 20);

        public int PointsCount
        {
            get
            {
                return (int)GetValue(PointsCountProperty);
            }
            set
            {
                SetValue(PointsCountProperty, value);
            }
        }
        /// <summary>
        /// Passing null makes an unset Style read back as null, so code that reads Style has to
        /// cope with no style being present.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<StandardDeviationIndicator, LineIndicatorStyle>(o => o.Style, null);

        public LineIndicatorStyle Style
        {
            get
            {
                return (LineIndicatorStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }


    /// <summary>
    /// Mirrors the three settings and defaults of StandardDeviationIndicator, but declares them
    /// again rather than inheriting them, so a change to one class's defaults does not reach the
    /// other.
    /// </summary>
    public class TriangularMovingAverageIndicator : CalculatedSeries
    {
        public static readonly Xamarin.Forms.BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<TriangularMovingAverageIndicator, ValueLevel>(o => o.ValueLevel,
                 DevExpress.XamarinForms.Charts.ValueLevel.Auto);

        public ValueLevel ValueLevel
        {
            get
            {
                return (ValueLevel)GetValue(ValueLevelProperty);
            }
            set
            {
                SetValue(ValueLevelProperty, value);
            }
        }
        /// <summary>
        /// Reads 20 until set, the same as the deviation and weighted moving average indicators in
        /// this file.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<TriangularMovingAverageIndicator, int>(o => o.PointsCount,
                 20);

        public int PointsCount
        {
            get
            {
                return (int)GetValue(PointsCountProperty);
            }
            set
            {
                SetValue(PointsCountProperty, value);
            }
        }
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<TriangularMovingAverageIndicator, LineIndicatorStyle>(o => o.Style, null);

        public LineIndicatorStyle Style
        {
            get
            {
                return (LineIndicatorStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }

    /// <summary>
    /// Has no ValueLevel or PointsCount, only a line style.
    /// </summary>
    public class TypicalPriceIndicator : CalculatedSeries
    {
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<TypicalPriceIndicator, LineIndicatorStyle>(o => o.Style, null);

        public LineIndicatorStyle Style
        {
            get
            {
                return (LineIndicatorStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }
    /// <summary>
    /// Like TypicalPriceIndicator, it exposes Style alone, and Style reads null until set.
    /// </summary>
    public class WeightedCloseIndicator : CalculatedSeries
    {
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<WeightedCloseIndicator, LineIndicatorStyle>(o => o.Style, null);

        public LineIndicatorStyle Style
        {
            get
            {
                return (LineIndicatorStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }


    /// <summary>
    /// A third class with the ValueLevel, PointsCount and Style trio, again with defaults of Auto,
    /// 20 and null.
    /// </summary>
    public class WeightedMovingAverageIndicator : CalculatedSeries
    {
        public static readonly Xamarin.Forms.BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<WeightedMovingAverageIndicator, ValueLevel>(o => o.ValueLevel,
                 DevExpress.XamarinForms.Charts.ValueLevel.Auto);

        public ValueLevel ValueLevel
        {
            get
            {
                return (ValueLevel)GetValue(ValueLevelProperty);
            }
            set
            {
                SetValue(ValueLevelProperty, value);
            }
        }
        public static readonly Xamarin.Forms.BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<WeightedMovingAverageIndicator, int>(o => o.PointsCount,
                 20);

        public int PointsCount
        {
            get
            {
                return (int)GetValue(PointsCountProperty);
            }
            set
            {
                SetValue(PointsCountProperty, value);
            }
        }
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<WeightedMovingAverageIndicator, LineIndicatorStyle>(o => o.Style, null);

        public LineIndicatorStyle Style
        {
            get
            {
                return (LineIndicatorStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }

    /// <summary>
    /// Differs from the windowed indicators above: it has no ValueLevel, and PointsCount reads 14
    /// instead of 20.
    /// </summary>
    public class WilliamsRIndicator : CalculatedSeries
    {
        public static readonly Xamarin.Forms.BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<WilliamsRIndicator, int>(o => o.PointsCount,
                 14);

        public int PointsCount
        {
            get
            {
                return (int)GetValue(PointsCountProperty);
            }
            set
            {
                SetValue(PointsCountProperty, value);
            }
        }
        /// <summary>
        /// Style defaults to null here, as it does in every indicator in this file.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance
            .CreateBindableProperty<WilliamsRIndicator, LineIndicatorStyle>(o => o.Style, null);

        public LineIndicatorStyle Style
        {
            get
            {
                return (LineIndicatorStyle)GetValue(StyleProperty);
            }
            set
            {
                SetValue(StyleProperty, value);
            }
        }
    }
}
