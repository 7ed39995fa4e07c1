/*
 * Binds each Forms XY series to the native series the chart draws. SeriesController.Create chooses
 * a controller by the series' runtime type, sends indicators to CalculatedSeriesController.Create,
 * and calls UpdateElement before returning the controller. The shared base reacts to hint option
 * and axis changes, keeps axis controllers registered with the AxisControllerRepository under this
 * series, and owns the wrapper around the current native data. Each concrete controller owns a
 * label and a style sub-controller, builds the native series variant that matches the Forms type,
 * copies changed properties by name, and disposes its sub-controllers after the base.
 */
using System;
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
using NativeStock = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class SeriesController : SeriesBaseController {
        /// <summary>
        /// Type patterns are tried in order and the first match wins, so a type listed early takes
        /// precedence over any base type listed after it. A series of no listed type throws
        /// NotSupportedException carrying the type's name, before any controller exists.
        /// </summary>
        public static SeriesController Create(Series series, AxisControllerRepository axisControllerRepository, INativeSeriesProvider nativeSeriesProvider, Context context) {
            SeriesController controller;
            switch(series) {
                // Indicators go to their own factory, which also takes the native series provider
                // so it can later reach the source series' native object.
                case CalculatedSeries s: controller = CalculatedSeriesController.Create(s, nativeSeriesProvider, axisControllerRepository, context); break;
                case CandleStickSeries _: controller = new CandleStickSeriesController(axisControllerRepository, context); break;
                case StockSeries _: controller = new StockSeriesController(axisControllerRepository, context); break;
                case BubbleSeries _: controller = new BubbleSeriesController(axisControllerRepository, context); break;
                case BarSeriesBase _: controller = new BarSeriesController(axisControllerRepository, context); break;
                case AreaSeries _: controller = new AreaSeriesController(axisControllerRepository, context); break;
                case LineSeries _: controller = new LineSeriesController(axisControllerRepository, context); break;
                case PointSeries _: controller = new PointSeriesController(axisControllerRepository, context); break;
                default: throw new NotSupportedException(series.GetType().Name);
            }
            // Binds the new controller to the series, so the caller gets a controller already tied
            // to it.
            controller.UpdateElement(series);
            return controller;
        }
        readonly AxisControllerRepository axisControllerRepository;
        /// <summary>
        /// These three fields hold the sub-controller and axis controllers in use now; each is
        /// released before it is replaced and again on Dispose.
        /// </summary>
        SeriesHintOptionsController hintOptionsController;
        AxisXController axisXController;
        NumericAxisYController axisYController;
        /// <summary>
        /// Holds the adapter made for the current Forms data so it can be disposed when the data
        /// changes or the controller is disposed; it is null when there is no data.
        /// </summary>
        DisposableObjectContainer<NativeStock.IXYSeriesData> seriesData;
        public SeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(context) {
            this.axisControllerRepository = axisControllerRepository;
        }
        public new Series Element { get { return (Series)base.Element; } }
        public new NativeStock.Series NativeElement { get { return (NativeStock.Series)base.NativeElement; } }

        // The native data for the Forms data: one wrapper for each kind of argument and value.
        protected NativeStock.IXYSeriesData CreateNativeData(IXYSeriesData data) {
            // The previous adapter is disposed first, so at most one is held at a time. Null input
            // only clears it and returns null, which leaves the native series without data.
            seriesData?.Dispose();
            seriesData = null;
            if(data == null)
                return null;
            // The container disposes the adapter, which as a Java.Lang.Object is IDisposable, when
            // the controller replaces or drops it.
            seriesData = new DisposableObjectContainer<NativeStock.IXYSeriesData>(XYSeriesDataAdapter.Create(data));
            return seriesData.Obj;
        }
        /// <summary>
        /// Each subclass assigns the adapter to its own native series type, and null means no data.
        /// </summary>
        protected abstract void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData);
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // The old hint options controller is disposed and a new one is built for the new
                // options. UpdateElement returns the native options, so a null HintOptions leaves
                // the native HintOptions null.
                case "HintOptions":
                    hintOptionsController?.Dispose();
                    hintOptionsController = Element.HintOptions == null ? null : CreateHintOptionsController(Element.HintOptions);
                    NativeElement.HintOptions = (NativeStock.SeriesHintOptions)hintOptionsController?.UpdateElement(Element.HintOptions);
                    break;
                case "AxisX":
                    // The repository is told which series uses each axis controller, so this
                    // series' reference to the old axis is released before the new one is fetched
                    // with this series as owner. A null axis clears the native axis.
                    if(axisXController != null)
                        axisControllerRepository.RemoveReference(axisXController, this);
                    axisXController = Element.AxisX == null ? null : axisControllerRepository.GetAxisXController(Element.AxisX, this, Context);
                    NativeElement.AxisX = axisXController?.NativeElement;
                    break;
                case "AxisY":
                    // Uses the same release-then-fetch order as the X axis, here for the numeric Y
                    // axis.
                    if(axisYController != null)
                        axisControllerRepository.RemoveReference(axisYController, this);
                    axisYController = Element.AxisY == null ? null : axisControllerRepository.GetAxisYController(Element.AxisY, this, Context);
                    NativeElement.AxisY = axisYController?.NativeElement;
                    break;
            }
        }
        /// <summary>
        /// Base disposal runs first. Then the owned hint options controller and the data adapter
        /// are disposed, and the references this series holds on both axis controllers are released
        /// in the repository.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            hintOptionsController?.Dispose();
            seriesData?.Dispose();
            seriesData = null;
            if(axisXController != null)
                axisControllerRepository.RemoveReference(axisXController, this);
            if(axisYController != null)
                axisControllerRepository.RemoveReference(axisYController, this);
        }
    }

    // The XY series whose data comes from an IXYSeriesData (the Data of every series but the indicators).
    abstract class XYSeriesController : SeriesController {
        public XYSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) { }
        /// <summary>
        /// Every non-indicator series exposes its data through IXYSeriesDataOwner, and the cast
        /// fails for an element that does not implement it.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == "Data")
                UpdateNativeSeriesData(CreateNativeData(((IXYSeriesDataOwner)Element).Data));
        }
    }
    /// <summary>
    /// Owns a marker label controller and a point style controller made up front and reused for
    /// every Label and Style change. Each UpdateElement result is cast to the native type the
    /// native PointSeries expects.
    /// </summary>
    class PointSeriesController : XYSeriesController {
        readonly MarkerSeriesLabelController labelController;
        readonly PointSeriesStyleController styleController;
        public PointSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) {
            labelController = new MarkerSeriesLabelController(context);
            styleController = new PointSeriesStyleController(context);
        }
        public new PointSeries Element { get { return (PointSeries)base.Element; } }
        public new NativeStock.PointSeries NativeElement { get { return (NativeStock.PointSeries)base.NativeElement; } }
        protected override void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData) => NativeElement.Data = nativeData;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ColorEach": NativeElement.ColorEach = Element.ColorEach; break;
                case "Label": NativeElement.Label = (NativeStock.MarkerSeriesLabel)labelController.UpdateElement(Element.Label); break;
                case "Style": NativeElement.Style = (NativeStock.PointSeriesStyle)styleController.UpdateElement(Element.Style); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.PointSeries();
        public override void Dispose() {
            base.Dispose();
            labelController.Dispose();
            styleController.Dispose();
        }
    }
    // Line, scatter line (drawn as a line here: the native library has no scatter line) and step line series.
    class LineSeriesController : XYSeriesController {
        readonly MarkerSeriesLabelController labelController;
        readonly LineSeriesStyleController styleController;
        public LineSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) {
            labelController = new MarkerSeriesLabelController(context);
            styleController = new LineSeriesStyleController(context);
        }
        public new LineSeries Element { get { return (LineSeries)base.Element; } }
        public new NativeStock.LineSeries NativeElement { get { return (NativeStock.LineSeries)base.NativeElement; } }
        protected override void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData) => NativeElement.Data = nativeData;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ColorEach": NativeElement.ColorEach = Element.ColorEach; break;
                case "MarkersVisible": NativeElement.MarkersVisible = Element.MarkersVisible; break;
                // Only step line series have InvertedStep. The casts hold because
                // CreateNativeElement made a native StepLineSeries whenever the Forms element is a
                // StepLineSeries.
                case "InvertedStep": ((NativeStock.StepLineSeries)NativeElement).InvertedStep = ((StepLineSeries)Element).InvertedStep; break;
                case "Label": NativeElement.Label = (NativeStock.MarkerSeriesLabel)labelController.UpdateElement(Element.Label); break;
                case "Style": NativeElement.Style = (NativeStock.LineSeriesStyle)styleController.UpdateElement(Element.Style); break;
            }
        }
        /// <summary>
        /// Reads Element, so the Forms series must already be assigned when the native element is
        /// created. The native type chosen here decides which casts in ElementPropertyChanged are
        /// valid.
        /// </summary>
        protected override NativeStock.ChartElement CreateNativeElement() =>
            Element is StepLineSeries ? new NativeStock.StepLineSeries() : new NativeStock.LineSeries();
        public override void Dispose() {
            base.Dispose();
            labelController.Dispose();
            styleController.Dispose();
        }
    }
    class AreaSeriesController : XYSeriesController {
        readonly MarkerSeriesLabelController labelController;
        readonly AreaSeriesStyleController styleController;
        public AreaSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) {
            labelController = new MarkerSeriesLabelController(context);
            styleController = new AreaSeriesStyleController(context);
        }
        public new AreaSeries Element { get { return (AreaSeries)base.Element; } }
        public new NativeStock.AreaSeries NativeElement { get { return (NativeStock.AreaSeries)base.NativeElement; } }
        protected override void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData) => NativeElement.Data = nativeData;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ColorEach": NativeElement.ColorEach = Element.ColorEach; break;
                case "MarkersVisible": NativeElement.MarkersVisible = Element.MarkersVisible; break;
                // As with lines, InvertedStep exists only on step area series, for which
                // CreateNativeElement made a native StepAreaSeries.
                case "InvertedStep": ((NativeStock.StepAreaSeries)NativeElement).InvertedStep = ((StepAreaSeries)Element).InvertedStep; break;
                case "Label": NativeElement.Label = (NativeStock.MarkerSeriesLabel)labelController.UpdateElement(Element.Label); break;
                case "Style": NativeElement.Style = (NativeStock.AreaSeriesStyle)styleController.UpdateElement(Element.Style); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() {
            // The first match wins: FullStackedAreaSeries is tested before StackedAreaSeries, so
            // if it derives from StackedAreaSeries it still gets the full stacked native series.
            switch(Element) {
                case FullStackedAreaSeries _: return new NativeStock.FullStackedAreaSeries();
                case StackedAreaSeries _: return new NativeStock.StackedAreaSeries();
                case StepAreaSeries _: return new NativeStock.StepAreaSeries();
                default: return new NativeStock.AreaSeries();
            }
        }
        public override void Dispose() {
            base.Dispose();
            labelController.Dispose();
            styleController.Dispose();
        }
    }
    class BarSeriesController : XYSeriesController {
        /// <summary>
        /// This field is not readonly because the label controller's type depends on whether the
        /// element is a StackedBarSeries, so it is made in CreateNativeElement and not in the
        /// constructor.
        /// </summary>
        BarSeriesLabelController labelController;
        readonly BarSeriesStyleController styleController;
        public BarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) {
            styleController = new BarSeriesStyleController(context);
        }
        public new BarSeriesBase Element { get { return (BarSeriesBase)base.Element; } }
        public new NativeStock.BarSeriesBase NativeElement { get { return (NativeStock.BarSeriesBase)base.NativeElement; } }
        protected override void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData) => NativeElement.Data = nativeData;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // BarWidth is passed without pixel conversion, unlike the style thicknesses.
                case "BarWidth": NativeElement.BarWidth = Element.BarWidth; break;
                case "ColorEach": NativeElement.ColorEach = Element.ColorEach; break;
                // StackedGroup exists only on side-by-side stacked bar series, and the cast
                // assumes the native series was built for one.
                case "StackedGroup": ((NativeStock.SideBySideStackedBarSeries)NativeElement).StackedGroup = ((SideBySideStackedBarSeries)Element).StackedGroup; break;
                case "Style": NativeElement.Style = (NativeStock.BarSeriesStyle)styleController.UpdateElement(Element.Style); break;
                case "Label":
                    // Plain bar series get a BarSeriesLabel. Every other bar series is taken as a
                    // StackedBarSeries with a StackedBarSeriesLabel, the same split
                    // CreateNativeElement used to choose the label controller.
                    if(Element is BarSeries bar)
                        ((NativeStock.BarSeries)NativeElement).Label = (NativeStock.BarSeriesLabel)labelController.UpdateElement(bar.Label);
                    else
                        ((NativeStock.StackedBarSeries)NativeElement).Label = (NativeStock.StackedBarSeriesLabel)labelController.UpdateElement(((StackedBarSeries)Element).Label);
                    break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() {
            // Picks the stacked label controller for every StackedBarSeries and the plain one
            // otherwise, matching the Label handling above.
            labelController = Element is StackedBarSeries ? new StackedBarSeriesLabelController(Context) : new BarSeriesLabelController(Context);
            switch(Element) {
                case SideBySideFullStackedBarSeries _: return new NativeStock.SideBySideFullStackedBarSeries();
                case SideBySideStackedBarSeries _: return new NativeStock.SideBySideStackedBarSeries();
                case FullStackedBarSeries _: return new NativeStock.FullStackedBarSeries();
                case StackedBarSeries _: return new NativeStock.StackedBarSeries();
                default: return new NativeStock.BarSeries();
            }
        }
        public override void Dispose() {
            base.Dispose();
            // The null check covers a controller disposed before CreateNativeElement ran.
            labelController?.Dispose();
            styleController.Dispose();
        }
    }
    class BubbleSeriesController : XYSeriesController, IBubbleSeriesController {
        readonly BubbleSeriesLabelController labelController;
        readonly BubbleSeriesStyleController styleController;
        public BubbleSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) {
            labelController = new BubbleSeriesLabelController(context);
            styleController = new BubbleSeriesStyleController(context);
        }
        public new BubbleSeries Element { get { return (BubbleSeries)base.Element; } }
        public new NativeStock.BubbleSeries NativeElement { get { return (NativeStock.BubbleSeries)base.NativeElement; } }
        protected override void UpdateNativeSeriesData(NativeStock.IXYSeriesData nativeData) => NativeElement.Data = nativeData;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ColorEach": NativeElement.ColorEach = Element.ColorEach; break;
                // MaxSize and MinSize are copied as given, with no pixel conversion.
                case "MaxSize": NativeElement.MaxSize = Element.MaxSize; break;
                case "MinSize": NativeElement.MinSize = Element.MinSize; break;
                case "Label": NativeElement.Label = (NativeStock.BubbleSeriesLabel)labelController.UpdateElement(Element.Label); break;
                case "Style": NativeElement.Style = (NativeStock.BubbleSeriesStyle)styleController.UpdateElement(Element.Style); break;
            }
        }
        /// <summary>
        /// This is an explicit interface member, so callers reach it only through
        /// IBubbleSeriesController, and it forwards straight to the native series.
        /// </summary>
        void IBubbleSeriesController.ResetMinMaxSizes() => NativeElement.ResetMinMaxSizes();
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.BubbleSeries();
        public override void Dispose() {
            base.Dispose();
            labelController.Dispose();
            styleController.Dispose();
        }
    }
}
