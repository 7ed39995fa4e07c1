/*
 * Keeps native Android chart axis and strip objects in step with their cross-platform
 * counterparts. A static factory picks a numeric, date-time or qualitative X-axis controller from
 * the runtime type of the axis. Each axis controller builds three helper controllers (constant
 * lines, strips, range) in its constructor and disposes them after its own base disposal. When a
 * property of the cross-platform element changes, the base handler runs first, then the property
 * name selects which native setter to call. The strip controllers follow the same pattern and copy
 * only MinLimit and MaxLimit.
 */
using System.ComponentModel;
using Android.Content;
using NativeStock = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class AxisXController : AxisBaseController {
        /// <summary>
        /// Cases are tested in order. An axis that is neither numeric nor date-time, including a
        /// null axis (which matches no type pattern), falls to the qualitative controller.
        /// </summary>
        public static AxisXController Create(AxisX axis, Context context) {
            switch(axis) {
                case NumericAxisX _: return new NumericAxisXController(context);
                case DateTimeAxisX _: return new DateTimeAxisXController(context);
                default: return new QualitativeAxisXController(context);
            }
        }
        public AxisXController(Context context) : base(context) { }
        /// <summary>
        /// Narrows the base element by casting. The cast throws if the base holds a different type
        /// and gives null when it holds null.
        /// </summary>
        public new AxisX Element { get { return (AxisX)base.Element; } }
        public new NativeStock.AxisX NativeElement { get { return (NativeStock.AxisX)base.NativeElement; } }
    }
    class NumericAxisXController : AxisXController {
        /// <summary>
        /// Owned by this controller: created once in the constructor and disposed in Dispose.
        /// </summary>
        readonly ArgumentAxisNumericConstantLineCollectionController constantLineCollectionController;
        readonly ArgumentAxisNumericStripCollectionController stripCollectionController;
        readonly NumericRangeController rangeController;
        public NumericAxisXController(Context context) : base(context) {
            constantLineCollectionController = new ArgumentAxisNumericConstantLineCollectionController(context);
            stripCollectionController = new ArgumentAxisNumericStripCollectionController(context);
            rangeController = new NumericRangeController(context);
        }
        public new NumericAxisX Element { get { return (NumericAxisX)base.Element; } }
        public new NativeStock.NumericAxisX NativeElement { get { return (NativeStock.NumericAxisX)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base handles shared axis properties first. Names are compared as literal
            // strings, so any name not listed here is ignored by this override.
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConstantLines": constantLineCollectionController.Update(Element.ConstantLines, NativeElement); break;
                case "Strips": stripCollectionController.Update(Element.Strips, NativeElement); break;
                case "GridAlignment": NativeElement.GridAlignment = Element.GridAlignment.ToNative(); break;
                case "GridOffset": NativeElement.GridOffset = Element.GridOffset.ToNative(); break;
                // The range controller returns a general native element, which is cast to
                // NumericRange before it is assigned.
                case "Range": NativeElement.Range = (NativeStock.NumericRange)rangeController.UpdateElement(Element.Range); break;
            }
        }
        /// <summary>
        /// The NativeElement casts above succeed when the base's native object is a NumericAxisX
        /// like the one returned here.
        /// </summary>
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.NumericAxisX();
        /// <summary>
        /// Base disposal runs first, then the three helper controllers are released in the order
        /// they were created.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            constantLineCollectionController.Dispose();
            stripCollectionController.Dispose();
            rangeController.Dispose();
        }
    }
    class DateTimeAxisXController : AxisXController {
        readonly ArgumentAxisDateTimeConstantLineCollectionController constantLineCollectionController;
        readonly ArgumentAxisDateTimeStripCollectionController stripCollectionController;
        readonly DateTimeRangeController rangeController;
        public DateTimeAxisXController(Context context) : base(context) {
            constantLineCollectionController = new ArgumentAxisDateTimeConstantLineCollectionController(context);
            stripCollectionController = new ArgumentAxisDateTimeStripCollectionController(context);
            rangeController = new DateTimeRangeController(context);
        }
        public new DateTimeAxisX Element { get { return (DateTimeAxisX)base.Element; } }
        public new NativeStock.DateTimeAxisX NativeElement { get { return (NativeStock.DateTimeAxisX)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConstantLines": constantLineCollectionController.Update(Element.ConstantLines, NativeElement); break;
                case "Strips": stripCollectionController.Update(Element.Strips, NativeElement); break;
                // Converted with ToNativeEnum, unlike the value types below, which use ToNative.
                case "AggregationType": NativeElement.AggregationType = Element.AggregationType.ToNativeEnum<NativeStock.AggregationType>(); break;
                case "EmptyRangesVisible": NativeElement.EmptyRangesVisible = Element.EmptyRangesVisible; break;
                // Goes through GetMeasureUnit, unlike the numeric axis, where GridAlignment is
                // converted directly with ToNative.
                case "GridAlignment": NativeElement.GridAlignment = GetMeasureUnit(Element.GridAlignment); break;
                case "GridOffset": NativeElement.GridOffset = Element.GridOffset.ToNative(); break;
                case "GridSpacing": NativeElement.GridSpacing = Element.GridSpacing.ToNative(); break;
                case "MeasureUnit": NativeElement.MeasureUnit = GetMeasureUnit(Element.MeasureUnit); break;
                case "Range": NativeElement.Range = (NativeStock.DateTimeRange)rangeController.UpdateElement(Element.Range); break;
            }
        }
        /// <summary>
        /// Default is sent to the native axis as null instead of being converted. For example,
        /// DateTimeMeasureUnit.Default gives null, and any other unit gives its ToNativeEnum
        /// result. MeasureUnit and GridAlignment both use this mapping.
        /// </summary>
        static NativeStock.DateTimeMeasureUnit GetMeasureUnit(DateTimeMeasureUnit unit) =>
            unit == DateTimeMeasureUnit.Default ? null : unit.ToNativeEnum<NativeStock.DateTimeMeasureUnit>();
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.DateTimeAxisX();
        public override void Dispose() {
            base.Dispose();
            constantLineCollectionController.Dispose();
            stripCollectionController.Dispose();
            rangeController.Dispose();
        }
    }
    /// <summary>
    /// Handles every axis the factory does not route to a numeric or date-time controller. It syncs
    /// only constant lines, strips and range.
    /// </summary>
    class QualitativeAxisXController : AxisXController {
        readonly ArgumentAxisQualitativeConstantLineCollectionController constantLineCollectionController;
        readonly ArgumentAxisQualitativeStripCollectionController stripCollectionController;
        readonly QualitativeRangeController rangeController;
        public QualitativeAxisXController(Context context) : base(context) {
            constantLineCollectionController = new ArgumentAxisQualitativeConstantLineCollectionController(context);
            stripCollectionController = new ArgumentAxisQualitativeStripCollectionController(context);
            rangeController = new QualitativeRangeController(context);
        }
        public new QualitativeAxisX Element { get { return (QualitativeAxisX)base.Element; } }
        public new NativeStock.QualitativeAxisX NativeElement { get { return (NativeStock.QualitativeAxisX)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConstantLines": constantLineCollectionController.Update(Element.ConstantLines, NativeElement); break;
                case "Strips": stripCollectionController.Update(Element.Strips, NativeElement); break;
                // The range controller's result is cast to QualitativeRange, which matches this
                // axis type.
                case "Range": NativeElement.Range = (NativeStock.QualitativeRange)rangeController.UpdateElement(Element.Range); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.QualitativeAxisX();
        public override void Dispose() {
            base.Dispose();
            constantLineCollectionController.Dispose();
            stripCollectionController.Dispose();
            rangeController.Dispose();
        }
    }

    /// <summary>
    /// Both limits are copied unconverted, as in the qualitative strip controller below.
    /// </summary>
    class NumericStripController : StripBaseController {
        public NumericStripController(Context context) : base(context) { }
        public new NumericStrip Element { get { return (NumericStrip)base.Element; } }
        public new NativeStock.NumericStrip NativeElement { get { return (NativeStock.NumericStrip)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "MinLimit": NativeElement.MinLimit = Element.MinLimit; break;
                case "MaxLimit": NativeElement.MaxLimit = Element.MaxLimit; break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.NumericStrip();
    }
    class DateTimeStripController : StripBaseController {
        public DateTimeStripController(Context context) : base(context) { }
        public new DateTimeStrip Element { get { return (DateTimeStrip)base.Element; } }
        public new NativeStock.DateTimeStrip NativeElement { get { return (NativeStock.DateTimeStrip)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // Date-time limits need ToNative before they can be assigned to the native strip.
                case "MinLimit": NativeElement.MinLimit = Element.MinLimit.ToNative(); break;
                case "MaxLimit": NativeElement.MaxLimit = Element.MaxLimit.ToNative(); break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.DateTimeStrip();
    }
    class QualitativeStripController : StripBaseController {
        public QualitativeStripController(Context context) : base(context) { }
        public new QualitativeStrip Element { get { return (QualitativeStrip)base.Element; } }
        public new NativeStock.QualitativeStrip NativeElement { get { return (NativeStock.QualitativeStrip)base.NativeElement; } }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // The limits are assigned directly, with no conversion step.
                case "MinLimit": NativeElement.MinLimit = Element.MinLimit; break;
                case "MaxLimit": NativeElement.MaxLimit = Element.MaxLimit; break;
            }
        }
        protected override NativeStock.ChartElement CreateNativeElement() => new NativeStock.QualitativeStrip();
    }
}
