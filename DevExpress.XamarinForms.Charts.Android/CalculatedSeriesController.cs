/*
 * Connects indicator series, whose points the native chart computes from another series, to their
 * native counterparts. Create picks one controller subclass by the indicator's runtime type. When
 * the Forms Data property changes, the controller asks the INativeSeriesProvider for the native
 * series of the source series and hands it to the native indicator through a
 * CalculatedSeriesDataAdapter, so no point values pass through this code. The style controllers
 * copy stroke colors and thicknesses onto native indicator styles as each Forms property changes.
 * The Bollinger Bands and MACD styles extend the line style, while the envelope style stands on
 * its own.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using NativeStock = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    // Indicators: series calculated by the native chart from the native series of their source series.
    abstract class CalculatedSeriesController : SeriesController {
        /// <summary>
        /// Type patterns are tested top to bottom and the first match wins, so if one indicator
        /// type derives from another listed later, the earlier case takes it. Any CalculatedSeries
        /// not matched here, a WilliamsRIndicator included, gets a WilliamsRIndicatorController, so
        /// unlike SeriesController.Create no type is rejected. The controller is returned without
        /// UpdateElement, which SeriesController.Create calls afterwards.
        /// </summary>
        public static CalculatedSeriesController Create(CalculatedSeries series, INativeSeriesProvider p, AxisControllerRepository r, Context c) {
            switch(series) {
                case AverageTrueRangeIndicator _: return new AverageTrueRangeIndicatorController(p, r, c);
                case BollingerBandsIndicator _: return new BollingerBandsIndicatorController(p, r, c);
                case ChaikinsVolatilityIndicator _: return new ChaikinsVolatilityIndicatorController(p, r, c);
                case CommodityChannelIndexIndicator _: return new CommodityChannelIndexIndicatorController(p, r, c);
                case EnvelopeIndicator _: return new EnvelopeIndicatorController(p, r, c);
                case ExponentialMovingAverageIndicator _: return new ExponentialMovingAverageIndicatorController(p, r, c);
                case MassIndexIndicator _: return new MassIndexIndicatorController(p, r, c);
                case MedianPriceIndicator _: return new MedianPriceIndicatorController(p, r, c);
                case MovingAverageConvergenceDivergenceIndicator _: return new MovingAverageConvergenceDivergenceIndicatorController(p, r, c);
                case MovingAverageIndicator _: return new MovingAverageIndicatorController(p, r, c);
                case RateOfChangeIndicator _: return new RateOfChangeIndicatorController(p, r, c);
                case RegressionLineIndicator _: return new RegressionLineIndicatorController(p, r, c);
                case RelativeStrengthIndexIndicator _: return new RelativeStrengthIndexIndicatorController(p, r, c);
                case StandardDeviationIndicator _: return new StandardDeviationIndicatorController(p, r, c);
                case TriangularMovingAverageIndicator _: return new TriangularMovingAverageIndicatorController(p, r, c);
                case TypicalPriceIndicator _: return new TypicalPriceIndicatorController(p, r, c);
                case WeightedCloseIndicator _: return new WeightedCloseIndicatorController(p, r, c);
                case WeightedMovingAverageIndicator _: return new WeightedMovingAverageIndicatorController(p, r, c);
                default: return new WilliamsRIndicatorController(p, r, c);
            }
        }
        /// <summary>
        /// Looks up the native series already built for a Forms series, and is used here only to
        /// reach the source series' native object when Data changes.
        /// </summary>
        readonly INativeSeriesProvider nativeSeriesProvider;
        public CalculatedSeriesController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(axisControllerRepository, context) {
            this.nativeSeriesProvider = nativeSeriesProvider;
        }
        /// <summary>
        /// Narrows the base Element, and the cast throws InvalidCastException if the bound element
        /// is not a CalculatedSeries.
        /// </summary>
        public new CalculatedSeries Element { get { return (CalculatedSeries)base.Element; } }
        protected override void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData) => NativeElement.Data = nativeData;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // A null Data, or a Data without a Series, clears the native Data to null. Otherwise
            // the source's native series is wrapped in a new adapter, and the native chart
            // computes the indicator from that series itself. This path does not use
            // CreateNativeData, because there is no IXYSeriesData to wrap.
            if(e.PropertyName == "Data")
                UpdateNativeSeriesData(Element.Data?.Series == null ? null : new CalculatedSeriesDataAdapter(nativeSeriesProvider.GetNativeSeries(Element.Data.Series)));
        }
    }
    /// <summary>
    /// Carries only a reference to a native series, which the native indicator reads as its source.
    /// Deriving from Java.Lang.Object is what lets a .NET object implement the Java interface and
    /// be handed to the native chart.
    /// </summary>
    class CalculatedSeriesDataAdapter : Java.Lang.Object, NativeStock.ICalculatedSeriesData {
        public CalculatedSeriesDataAdapter(NativeStock.Series source) {
            Source = source;
        }
        public NativeStock.Series Source { get; }
    }

    /// <summary>
    /// Maps Stroke and StrokeThickness of a Forms line indicator style onto the native style made
    /// by CreateNativeElement. The NativeElement cast relies on that override.
    /// </summary>
    class LineIndicatorStyleController : StyleBaseController {
        public LineIndicatorStyleController(Context context) : base(context) { }
        public new LineIndicatorStyle Element { get { return (LineIndicatorStyle)base.Element; } }
        public new NativeStock.LineIndicatorStyle NativeElement { get { return (NativeStock.LineIndicatorStyle)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative(); break;
                // Thickness is in Forms units and Context.ToPixels turns it into device pixels, so
                // 2 on a screen of density 1.5 becomes 3 pixels. A negative result becomes null
                // through ToNative, which keeps the native default, and a Color.Default stroke
                // likewise becomes null.
                case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative(); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.LineIndicatorStyle();
    }
    /// <summary>
    /// Calls the base handler first, so Stroke and StrokeThickness are still mapped, then adds the
    /// upper and lower lines with the same color and pixel conversions.
    /// </summary>
    class BollingerBandsIndicatorStyleController : LineIndicatorStyleController {
        public BollingerBandsIndicatorStyleController(Context context) : base(context) { }
        public new BollingerBandsIndicatorStyle Element { get { return (BollingerBandsIndicatorStyle)base.Element; } }
        public new NativeStock.BollingerBandsIndicatorStyle NativeElement { get { return (NativeStock.BollingerBandsIndicatorStyle)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "UpperStroke": NativeElement.UpperStroke = Element.UpperStroke.ToNative(); break;
                case "UpperStrokeThickness": NativeElement.UpperStrokeThickness = Context.ToPixels(Element.UpperStrokeThickness).ToNative(); break;
                case "LowerStroke": NativeElement.LowerStroke = Element.LowerStroke.ToNative(); break;
                case "LowerStrokeThickness": NativeElement.LowerStrokeThickness = Context.ToPixels(Element.LowerStrokeThickness).ToNative(); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.BollingerBandsIndicatorStyle();
    }
    /// <summary>
    /// Adds the signal line to what the base class maps, converted the same way.
    /// </summary>
    class MovingAverageConvergenceDivergenceIndicatorStyleController : LineIndicatorStyleController {
        public MovingAverageConvergenceDivergenceIndicatorStyleController(Context context) : base(context) { }
        public new MovingAverageConvergenceDivergenceIndicatorStyle Element { get { return (MovingAverageConvergenceDivergenceIndicatorStyle)base.Element; } }
        public new NativeStock.MovingAverageConvergenceDivergenceIndicatorStyle NativeElement { get { return (NativeStock.MovingAverageConvergenceDivergenceIndicatorStyle)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "SignalStroke": NativeElement.SignalStroke = Element.SignalStroke.ToNative(); break;
                case "SignalStrokeThickness": NativeElement.SignalStrokeThickness = Context.ToPixels(Element.SignalStrokeThickness).ToNative(); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.MovingAverageConvergenceDivergenceIndicatorStyle();
    }
    /// <summary>
    /// Derives from StyleBaseController rather than LineIndicatorStyleController, so only the upper
    /// and lower lines are mapped and a Stroke or StrokeThickness change is not handled here.
    /// </summary>
    class EnvelopeIndicatorStyleController : StyleBaseController {
        public EnvelopeIndicatorStyleController(Context context) : base(context) { }
        public new EnvelopeIndicatorStyle Element { get { return (EnvelopeIndicatorStyle)base.Element; } }
        public new NativeStock.EnvelopeIndicatorStyle NativeElement { get { return (NativeStock.EnvelopeIndicatorStyle)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "UpperStroke": NativeElement.UpperStroke = Element.UpperStroke.ToNative(); break;
                case "UpperStrokeThickness": NativeElement.UpperStrokeThickness = Context.ToPixels(Element.UpperStrokeThickness).ToNative(); break;
                case "LowerStroke": NativeElement.LowerStroke = Element.LowerStroke.ToNative(); break;
                case "LowerStrokeThickness": NativeElement.LowerStrokeThickness = Context.ToPixels(Element.LowerStrokeThickness).ToNative(); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.EnvelopeIndicatorStyle();
    }
}
