/*
 * Mirrors Forms chart styles, series labels and financial series onto native Android chart objects
 * through a tree of controller classes. Each controller creates its native object in
 * CreateNativeElement. In ElementPropertyChanged it first lets its base class handle inherited
 * properties, then copies its own changed property to the native object, converting colors, enums
 * and device-independent sizes on the way. Nested objects, such as a label's style or a style's
 * marker, go to a child controller made in the constructor; its UpdateElement result is cast and
 * assigned. Dispose releases the base first, then each child controller not already disposed.
 */
using Android.Content;
using DevExpress.XamarinForms.Charts.Android;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    class TextStyleController : StyleBaseController {
        /// <summary>
        /// Hides the base Element behind a typed view. The cast throws InvalidCastException if this
        /// controller is bound to an element of another type, and every typed Element getter in
        /// this file follows the same rule.
        /// </summary>
        public new TextStyle Element {
            get { return (TextStyle)base.Element; }
        }
        /// <summary>
        /// This cast depends on CreateNativeElement below producing a native TextStyle. Subclasses
        /// that create another type must keep it castable to this one.
        /// </summary>
        public new DevExpress.Xamarin.Android.Charts.TextStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.TextStyle)base.NativeElement; }
        }
        public TextStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Color": NativeElement.Color = Element.Color.ToNative();
                    break;
                case "Size":
                    // Size is scaled by display density before conversion, so a size of 12 at
                    // density 3 becomes 36 pixels.
                    NativeElement.Size = Context.ToPixels(Element.Size).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.TextStyle();
        }
    }
    /// <summary>
    /// Shared base for text-bearing styles. It owns one TextStyleController for the nested
    /// TextStyle, and its direct subclasses differ only in which native style object they create.
    /// </summary>
    abstract class TextElementStyleBaseController : StyleBaseController {
        readonly TextStyleController styleController;
        public new TextElementStyleBase Element {
            get { return (TextElementStyleBase)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.TextElementStyleBase NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.TextElementStyleBase)base.NativeElement; }
        }
        public TextElementStyleBaseController(Context context)
            : base(context) {
            // The child is given the same Context, so nested text sizes are scaled with the same
            // display density as this controller.
            styleController = new TextStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // The cast of the UpdateElement result relies on TextStyleController creating a
                // native TextStyle in its CreateNativeElement.
                case "TextStyle": NativeElement.TextStyle = (DevExpress.Xamarin.Android.Charts.TextStyle)styleController.UpdateElement(Element.TextStyle);
                    break;
            }
        }
        /// <summary>
        /// The base is released first. The IsDisposed check keeps the child controller from being
        /// disposed again if it already was.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
    class TitleStyleController : TextElementStyleBaseController {
        public TitleStyleController(Context context) : base(context) { }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.TitleStyle();
        }
    }
    class AxisLabelStyleController : TextElementStyleBaseController {
        public AxisLabelStyleController(Context context) : base(context) { }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.AxisLabelStyle();
        }
    }
    /// <summary>
    /// Also used as the nested style controller inside the marker, bar and financial label
    /// controllers below.
    /// </summary>
    class SeriesLabelStyleController : TextElementStyleBaseController {
        public SeriesLabelStyleController(Context context) : base(context) { }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.SeriesLabelStyle();
        }
    }
    /// <summary>
    /// Adds ConnectorThickness to the series label style. TextStyle changes still reach the native
    /// object through TextElementStyleBaseController.
    /// </summary>
    class PieSeriesLabelStyleController : SeriesLabelStyleController {
        public new PieSeriesLabelStyle Element {
            get { return (PieSeriesLabelStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle)base.NativeElement; }
        }
        public PieSeriesLabelStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConnectorThickness":
                    // Connector thickness is density-scaled like the other thickness values: 2 at
                    // density 1.5 gives 3 pixels.
                    NativeElement.ConnectorThickness = Context.ToPixels(Element.ConnectorThickness).ToNative();
                    break;
            }
        }
        /// <summary>
        /// Replaces the parent's SeriesLabelStyle so that the NativeElement cast to
        /// PieSeriesLabelStyle above succeeds.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle();
        }
    }
    class PieCenterTextLabelStyleController : TextElementStyleBaseController {
        public PieCenterTextLabelStyleController(Context context)
            : base(context) { }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.PieCenterTextLabelStyle();
        }
    }
    /// <summary>
    /// Abstract because it creates no native object. The candlestick and stock subclasses supply
    /// one, and both share this class's Data and Label handling.
    /// </summary>
    abstract class FinancialSeriesController : SeriesController {
        /// <summary>
        /// Child controller for the nested FinancialSeriesLabel. It is disposed after the base in
        /// Dispose.
        /// </summary>
        readonly FinancialSeriesLabelController labelController;
        public new FinancialSeries Element {
            get { return (FinancialSeries)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.FinancialSeries NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.FinancialSeries)base.NativeElement; }
        }
        public FinancialSeriesController(AxisControllerRepository axisControllerRepository, Context context)
            : base(axisControllerRepository, context) {
            labelController = new FinancialSeriesLabelController(context);
        }
        /// <summary>
        /// The freshly built native data replaces the native series' Data as a whole rather than
        /// being merged into it.
        /// </summary>
        protected override void UpdateNativeSeriesData(DevExpress.Xamarin.Android.Charts.IXYSeriesData nativeData) {
            NativeElement.Data = nativeData;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // Each Data change rebuilds native data from the whole Element.Data through
                // CreateNativeData. The result is routed through UpdateNativeSeriesData rather
                // than assigned directly, so an override of that method also takes effect here.
                case "Data":
                    var data = CreateNativeData(Element.Data);
                    UpdateNativeSeriesData(data);
                    break;
                case "Label":
                    // The cast relies on FinancialSeriesLabelController creating a native
                    // FinancialSeriesLabel.
                    NativeElement.Label = (DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel)labelController.UpdateElement(Element.Label);
                    break;
            }
        }
        public override void Dispose() {
            base.Dispose();
            if(!labelController.IsDisposed)
                labelController.Dispose();
        }
    }
    /// <summary>
    /// Adds the nested candlestick style on top of the financial series handling. Its style
    /// controller inherits stroke handling and adds rising and falling fills, so both are mirrored.
    /// </summary>
    class CandleStickSeriesController : FinancialSeriesController {
        readonly CandleStickSeriesStyleController styleController;
        public new CandleStickSeries Element {
            get { return (CandleStickSeries)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.CandleStickSeries NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.CandleStickSeries)base.NativeElement; }
        }
        public CandleStickSeriesController(AxisControllerRepository axisControllerRepository, Context context)
            : base(axisControllerRepository, context) {
            styleController = new CandleStickSeriesStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // The cast relies on the style controller creating a native
                // CandleStickSeriesStyle.
                case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle)styleController.UpdateElement(Element.Style);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.CandleStickSeries();
        }
        public override void Dispose() {
            base.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
    /// <summary>
    /// Same shape as the candlestick controller, but its style controller mirrors only the rising
    /// and falling stroke colors and the thickness.
    /// </summary>
    class StockSeriesController : FinancialSeriesController {
        readonly StockSeriesStyleController styleController;
        public new StockSeries Element {
            get { return (StockSeries)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.StockSeries NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.StockSeries)base.NativeElement; }
        }
        public StockSeriesController(AxisControllerRepository axisControllerRepository, Context context)
            : base(axisControllerRepository, context) {
            styleController = new StockSeriesStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // The cast relies on StockSeriesStyleController creating a native
                // StockSeriesStyle.
                case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.StockSeriesStyle)styleController.UpdateElement(Element.Style);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.StockSeries();
        }
        public override void Dispose() {
            base.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
    /// <summary>
    /// Base for all series label controllers. Its ElementPropertyChanged calls no base
    /// implementation, so only Indent, TextPattern, TextProvider and Visible are handled at this
    /// level before subclasses add their own cases.
    /// </summary>
    abstract class SeriesLabelController : ChartElementController {
        public new SeriesLabel Element {
            get { return (SeriesLabel)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.SeriesLabel NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.SeriesLabel)base.NativeElement; }
        }
        public SeriesLabelController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "Indent":
                    NativeElement.Indent = Element.Indent;
                    break;
                case "TextPattern":
                    NativeElement.TextPattern = Element.TextPattern;
                    break;
                // Each TextProvider change wraps the Forms provider in a new
                // SeriesLabelTextProvider and replaces the native provider with it. The native
                // side gets the wrapper, not the Forms object.
                case "TextProvider": NativeElement.TextProvider = new SeriesLabelTextProvider(Element.TextProvider);
                    break;
                // Visible is applied through a setter method after conversion to its native form.
                case "Visible": NativeElement.SetVisible(Element.Visible.ToNative());
                    break;
            }
        }
    }
    /// <summary>
    /// Marker-based labels add Angle and a nested SeriesLabelStyle, which a child controller
    /// created in the constructor handles.
    /// </summary>
    class MarkerSeriesLabelController : SeriesLabelController {
        readonly SeriesLabelStyleController styleController;
        public new MarkerSeriesLabel Element {
            get { return (MarkerSeriesLabel)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel)base.NativeElement; }
        }
        public MarkerSeriesLabelController(Context context) : base(context) {
            styleController = new SeriesLabelStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Angle":
                    NativeElement.Angle = Element.Angle;
                    break;
                // The cast relies on SeriesLabelStyleController creating a native
                // SeriesLabelStyle.
                case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.SeriesLabelStyle)styleController.UpdateElement(Element.Style);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel();
        }
        public override void Dispose() {
            base.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
    /// <summary>
    /// Inherits the Angle and Style handling of the marker label controller and adds only Position.
    /// </summary>
    class BubbleSeriesLabelController : MarkerSeriesLabelController {
        public new BubbleSeriesLabel Element {
            get { return (BubbleSeriesLabel)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel)base.NativeElement; }
        }
        public BubbleSeriesLabelController(Context context)
            : base(context) { }
        /// <summary>
        /// Maps the Forms position to the native enum case by case. Any value other than Center or
        /// Outside falls back to Center.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition GetNativeElementPosition() {
            switch(Element.Position) {
                case BubbleSeriesLabelPosition.Center: return DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition.Center;
                case BubbleSeriesLabelPosition.Outside: return DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition.Outside;
                default: return DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition.Center;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Position":
                    NativeElement.Position = GetNativeElementPosition();
                    break;
            }
        }
        /// <summary>
        /// The inherited Angle and Style cases read NativeElement through the base getter, which
        /// casts this object to a native MarkerSeriesLabel, so they depend on that cast succeeding.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel();
        }
    }
    /// <summary>
    /// Bar labels share Indent, TextPattern, TextProvider and Visible with all series labels. They
    /// add Position, Behavior and a nested style with its own child controller.
    /// </summary>
    class BarSeriesLabelController : SeriesLabelController {
        readonly SeriesLabelStyleController styleController;
        public new BarSeriesLabel Element {
            get { return (BarSeriesLabel)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.BarSeriesLabel NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.BarSeriesLabel)base.NativeElement; }
        }
        public BarSeriesLabelController(Context context)
            : base(context) {
            styleController = new SeriesLabelStyleController(context);
        }
        /// <summary>
        /// Each of the four known positions maps to its native counterpart. An unrecognized value
        /// defaults to Center.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition GetNativeElementPosition() {
            switch(Element.Position) {
                case BarSeriesLabelPosition.Center: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition.Center;
                case BarSeriesLabelPosition.InsideBottom: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition.InsideBottom;
                case BarSeriesLabelPosition.InsideTop: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition.InsideTop;
                case BarSeriesLabelPosition.Outside: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition.Outside;
                default: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition.Center;
            }
        }
        /// <summary>
        /// Only Cut is mapped explicitly. Every other value, Moving included, becomes native
        /// Moving.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior GetNativeLabelBehavior() {
            switch(Element.Behavior) {
                case BarSeriesLabelBehavior.Cut: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior.Cut;
                default: return DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior.Moving;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Position":
                    NativeElement.Position = GetNativeElementPosition();
                    break;
                // The cast relies on SeriesLabelStyleController creating a native
                // SeriesLabelStyle.
                case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.SeriesLabelStyle)styleController.UpdateElement(Element.Style);
                    break;
                case "Behavior":
                    NativeElement.Behavior = GetNativeLabelBehavior();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.BarSeriesLabel();
        }
        public override void Dispose() {
            base.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
    /// <summary>
    /// Changes only the native object type. Every property case is inherited from the bar label
    /// controller, so that controller's NativeElement cast to BarSeriesLabel must hold for the
    /// stacked native label.
    /// </summary>
    class StackedBarSeriesLabelController : BarSeriesLabelController {
        public StackedBarSeriesLabelController(Context context)
            : base(context) { }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.StackedBarSeriesLabel();
        }
    }
    /// <summary>
    /// Serves as the label controller that FinancialSeriesController creates for its Label
    /// property.
    /// </summary>
    class FinancialSeriesLabelController : SeriesLabelController {
        readonly SeriesLabelStyleController styleController;
        public new FinancialSeriesLabel Element {
            get { return (FinancialSeriesLabel)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel)base.NativeElement; }
        }
        public FinancialSeriesLabelController(Context context)
            : base(context) {
            styleController = new SeriesLabelStyleController(context);
        }
        /// <summary>
        /// Bottom is the only explicit case, so any other value, Top included, maps to native Top.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition GetNativeElementPosition() {
            switch(Element.Position) {
                case FinancialSeriesLabelPosition.Bottom: return DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition.Bottom;
                default: return DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition.Top;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Position":
                    NativeElement.Position = GetNativeElementPosition();
                    break;
                // The nested label style is produced by the child controller and cast to the
                // native SeriesLabelStyle before assignment.
                case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.SeriesLabelStyle)styleController.UpdateElement(Element.Style);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel();
        }
        public override void Dispose() {
            base.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
        }
    }
    /// <summary>
    /// Bubble styles carry a nested marker style. Their own MarkerStyleController mirrors it, and
    /// the native result is assigned on each MarkerStyle change.
    /// </summary>
    class BubbleSeriesStyleController : StyleBaseController {
        readonly MarkerStyleController markerStyleController;
        public new BubbleSeriesStyle Element {
            get { return (BubbleSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle)base.NativeElement; }
        }
        public BubbleSeriesStyleController(Context context)
            : base(context) {
            this.markerStyleController = new MarkerStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "MarkerStyle": NativeElement.MarkerStyle = (DevExpress.Xamarin.Android.Charts.MarkerStyle)markerStyleController.UpdateElement(Element.MarkerStyle);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle();
        }
        public override void Dispose() {
            base.Dispose();
            if(!markerStyleController.IsDisposed)
                markerStyleController.Dispose();
        }
    }
    /// <summary>
    /// Flat style with no child controllers, so no Dispose override is needed here.
    /// </summary>
    class BarSeriesStyleController : StyleBaseController {
        public new BarSeriesStyle Element {
            get { return (BarSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.BarSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.BarSeriesStyle)base.NativeElement; }
        }
        public BarSeriesStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Fill": NativeElement.Fill = Element.Fill.ToNative();
                    break;
                case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                // Density scaling works as in the marker style: 1 at density 3 gives 3 pixels.
                case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.BarSeriesStyle();
        }
    }
    /// <summary>
    /// Mirrors the rising and falling stroke colors and the stroke thickness.
    /// CandleStickSeriesStyleController extends it with fills.
    /// </summary>
    class StockSeriesStyleController : StyleBaseController {
        public new StockSeriesStyle Element {
            get { return (StockSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.StockSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.StockSeriesStyle)base.NativeElement; }
        }
        public StockSeriesStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "FallingStroke": NativeElement.FallingStroke = Element.FallingStroke.ToNative();
                    break;
                case "RisingStroke": NativeElement.RisingStroke = Element.RisingStroke.ToNative();
                    break;
                // Thickness is density-scaled before conversion, so 2 at density 2 gives 4 pixels.
                case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.StockSeriesStyle();
        }
    }
    /// <summary>
    /// Fill cases are added after the base handles strokes. The base NativeElement cast to
    /// StockSeriesStyle must accept the CandleStickSeriesStyle created here for FallingStroke,
    /// RisingStroke and StrokeThickness to reach it.
    /// </summary>
    class CandleStickSeriesStyleController : StockSeriesStyleController {
        public new CandleStickSeriesStyle Element {
            get { return (CandleStickSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle)base.NativeElement; }
        }
        public CandleStickSeriesStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "FallingFill": NativeElement.FallingFill = Element.FallingFill.ToNative();
                    break;
                case "RisingFill": NativeElement.RisingFill = Element.RisingFill.ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle();
        }
    }
    /// <summary>
    /// Pie styles have no nested controllers. Stroke and StrokeThickness mirror the bar style's
    /// handling, and ExplodedDistance is added.
    /// </summary>
    class PieSeriesStyleController : StyleBaseController {
        public new PieSeriesStyle Element {
            get { return (PieSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.PieSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.PieSeriesStyle)base.NativeElement; }
        }
        public PieSeriesStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ExplodedDistance":
                    NativeElement.ExplodedDistance = Element.ExplodedDistance.ToNative();
                    break;
                case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                // Only StrokeThickness is density-scaled in this switch, for example 1.5 at
                // density 2 gives 3 pixels.
                case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.PieSeriesStyle();
        }
    }
    /// <summary>
    /// Root of the point, line and area style chain. Each level calls the previous one first, so
    /// for an area style MarkerSize is handled here, Stroke at the line level and Fill at the area
    /// level.
    /// </summary>
    class PointSeriesStyleController : StyleBaseController {
        /// <summary>
        /// Child controller for the nested marker style. It is released after the base in Dispose.
        /// </summary>
        readonly MarkerStyleController markerStyleController;
        public new PointSeriesStyle Element {
            get { return (PointSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.PointSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.PointSeriesStyle)base.NativeElement; }
        }
        public PointSeriesStyleController(Context context) : base(context) {
            markerStyleController = new MarkerStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "MarkerSize":
                    // ToPixels yields a float, which the int cast truncates before conversion: 5
                    // at density 1.5 gives 7.5, stored as 7.
                    NativeElement.MarkerSize = ((int)Context.ToPixels(Element.MarkerSize)).ToNative();
                    break;
                case "MarkerStyle": ((DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle)NativeElement).MarkerStyle = (DevExpress.Xamarin.Android.Charts.MarkerStyle)markerStyleController.UpdateElement(Element.MarkerStyle);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.PointSeriesStyle();
        }
        public override void Dispose() {
            base.Dispose();
            if(!markerStyleController.IsDisposed)
                markerStyleController.Dispose();
        }
    }
    /// <summary>
    /// Adds Stroke and StrokeThickness on top of the point style's marker handling.
    /// </summary>
    class LineSeriesStyleController : PointSeriesStyleController {
        public new LineSeriesStyle Element {
            get { return (LineSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.LineSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.LineSeriesStyle)base.NativeElement; }
        }
        public LineSeriesStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                // StrokeThickness is density-scaled as in the other style controllers.
                case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.LineSeriesStyle();
        }
    }
    /// <summary>
    /// Adds Alpha and Fill to the line style. Everything else arrives through the line and point
    /// levels.
    /// </summary>
    class AreaSeriesStyleController : LineSeriesStyleController {
        public new AreaSeriesStyle Element {
            get { return (AreaSeriesStyle)base.Element; }
        }
        public new DevExpress.Xamarin.Android.Charts.AreaSeriesStyle NativeElement {
            get { return (DevExpress.Xamarin.Android.Charts.AreaSeriesStyle)base.NativeElement; }
        }
        public AreaSeriesStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Alpha": NativeElement.Alpha = Element.Alpha.ToNative();
                    break;
                case "Fill": NativeElement.Fill = Element.Fill.ToNative();
                    break;
            }
        }
        /// <summary>
        /// The NativeElement getters of the line and point levels cast this object, so it must be
        /// usable as both a native LineSeriesStyle and a native PointSeriesStyle.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.AreaSeriesStyle();
        }
    }
}
