/*
 * Declares the enums and interfaces the charts use to describe data, axes, legends, labels, hints
 * and selection, together with two helpers. DataSourceHolder gets a value provider for a data
 * source from DataSourceProviderFactory and listens to the source's INotifyCollectionChanged or
 * IBindingList events. It re-raises each one as DataSourceChanged, with DataChangedEventArgs built
 * from the current row count. Dispose must be called to detach those handlers.
 * SharedElementsRepository maps elements to controllers and tracks, per controller, the owners
 * still using it, disposing a controller once its last owner is removed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Charts {
    [Flags]
    internal enum DataSourceScaleType {
        /// <summary>
        /// Unknown is -1, outside the 0 to 2 range of the other members, so it never equals any of
        /// them.
        /// </summary>
        Unknown = -1,
        Numeric = 0,
        DateTime = 1,
        Qualitative = 2,
    }
    enum PieCenterImageLabelScaleType {
        Center,
        CenterInside,
        FitCenter,       
        Inside,
    }  

    /// <summary>
    /// Each member is a distinct power of two, so several can be combined, as in
    /// IXYSeriesDataOwner.SeriesValueTypes: Value | Weight is 3, and High | Low | Open | Close is
    /// 60.
    /// </summary>
    [Flags]
    public enum ValueType {
        Value = 1,
        Weight = 2,
        High = 4,
        Low = 8,
        Open = 16,
        Close = 32
    }
    public enum AggregationType
    {
        Average = 0,
        Count = 1,
        Max = 2,
        Min = 3,
        Sum = 4
    }
    public enum AutoRangeMode
    {
        Default = 0,
        AllValues = 1,
        VisibleValues = 2
    }
    public enum AxisLabelPosition
    {
        Inside = 0,
        Outside = 1
    }
    public enum AxisNavigationMode
    {
        None = 0,
        Scrolling = 1,
        ScrollingAndZooming = 2
    }
    public enum AxisPosition
    {
        Near = 0,
        Far = 1
    }
    public enum AxisTitleAlignment
    {
        Center = 0,
        Far = 1,
        Near = 2,
        Outside = 3
    }
    public enum BarSeriesLabelBehavior
    {
        Cut = 0,
        Moving = 1
    }
    public enum BarSeriesLabelPosition
    {
        Center = 0,
        InsideBottom = 1,
        InsideTop = 2,
        Outside = 3
    }
    public enum BubbleSeriesLabelPosition
    {
        Center = 0,
        Outside = 1
    }
    public enum ChartTheme
    {
        Light = 0,
        Dark = 1
    }
    public enum ConstantLineTitleAlignment
    {
        Near = 0,
        Far = 1
    }
    public enum DataChangedType
    {
        Reset = 0,
        Add = 1,
        Insert = 2,
        Remove = 3,
        Change = 4
    }
    public enum DateTimeMeasureUnit
    {
        Default = 0,
        Millisecond = 1,
        Second = 2,
        Minute = 3,
        Hour = 4,
        Day = 5,
        Week = 6,
        Month = 7,
        Quarter = 8,
        Year = 9
    }
    /// <summary>
    /// A field of this type left unassigned holds Default, because Default is 0, not False.
    /// </summary>
    public enum DefaultBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }
    public enum FinancialSeriesLabelPosition
    {
        Bottom = 0,
        Top = 1
    }
    public enum HintShowMode
    {
        Default = 0,
        OnLongPress = 1,
        OnTap = 2
    }
    public enum LabelPositionHorizontalAlignment
    {
        Center = 0,
        Left = 1,
        Right = 2
    }
    public enum LabelPositionVerticalAlignment
    {
        Center = 0,
        Bottom = 1,
        Top = 2
    }
    public enum LegendHorizontalPosition
    {
        Center = 0,
        Left = 1,
        LeftOutside = 2,
        Right = 3,
        RightOutside = 4
    }
    public enum LegendOrientation
    {
        LeftToRight = 0,
        TopToBottom = 1
    }
    public enum LegendVerticalPosition
    {
        Center = 0,
        Top = 1,
        TopOutside = 2,
        Bottom = 3,
        BottomOutside = 4
    }
    public enum PieSeriesLabelPosition
    {
        Inside = 0,
        TwoColumns = 1,
        Outside = 2
    }
    public enum SelectionAction
    {
        Add = 0,
        Remove = 1,
        Replace = 2,
        Reset = 3
    }
    public enum SelectionBehavior
    {
        Explode = 0,
        Hatch = 1
    }
    public enum SelectionKind
    {
        Point = 0,
        Series = 1,
    }
    /// <summary>
    /// A field of this type left unassigned holds Multiple, because Multiple is 0.
    /// </summary>
    public enum SelectionMode
    {
        Multiple = 0,
        None = 1,
        Single = 2
    }
    public enum SeriesDataType
    {
        Numeric = 0,
        DateTime = 1,
        Qualitative = 2,
        WeightedNumeric = 3,
        WeightedDateTime = 4,
        WeightedQualitative = 5,
        Financial = 6
    }
    public enum SweepDirection
    {
        Clockwise = 0,
        CounterClockwise = 1
    }
    /// <summary>
    /// Unlike ValueType, this is a plain enum with consecutive values starting at Auto = 0, so its
    /// members are not meant to be combined.
    /// </summary>
    public enum ValueLevel
    {
        Auto = 0,
        Value = 1,
        Weight = 2,
        High = 3,
        Low = 4,
        Open = 5,
        Close = 6
    }

    public delegate void HintHiddenEventHandler(object sender, EventArgs e);
    public delegate void HintShownEventHandler(object sender, HintShownEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void DataChangedEventHandler(object sender, DataChangedEventArgs e);

    /// <summary>
    /// Data that reports its own changes through DataChanged, the same event type that
    /// DataSourceHolder raises.
    /// </summary>
    public interface IChangeableSeriesData {
        event DataChangedEventHandler DataChanged;
    }
    public interface IPieSeriesData {
        int GetDataCount();
        string GetLabel(int index);
        double GetValue(int index);
        object GetKey(int index);
    }
    public interface ISeriesLabelTextProvider {
        string GetText(SeriesLabelValuesBase values);
    }
    public interface IXYSeriesData {
        SeriesDataType GetDataType();
        int GetDataCount();
        double GetNumericArgument(int index);
        DateTime GetDateTimeArgument(int index);
        string GetQualitativeArgument(int index);
        double GetValue(ValueType valueType, int index);
        object GetKey(int index);
    }

    public interface IAxisLabelTextFormatter {
        string Format(object value);
    }
    public interface ICalculatedSeriesData {
        Series Series { get; }
    }

namespace Internal {
    /// <summary>
    /// Wraps one data source for its whole life: the source and its provider are fixed at
    /// construction, and the handlers attached there stay until Dispose.
    /// </summary>
    public class DataSourceHolder : IDisposable {
        readonly object dataSource;
        readonly IDataSourceProvider dataSourceValuesProvider;
        public event DataChangedEventHandler DataSourceChanged;

        public object DataSource { get { return this.dataSource; } }
        /// <summary>
        /// Falls back to 0 when the factory returned no provider for the source.
        /// </summary>
        public int RowCount { get { return this.dataSourceValuesProvider != null ? this.dataSourceValuesProvider.RowCount : 0; } }

        public DataSourceHolder(object dataSource) {
            this.dataSource = dataSource;
            this.dataSourceValuesProvider = DataSourceProviderFactory.Instance.Create(dataSource);
            SubscribeDataSourceEvents();
        }
        /// <summary>
        /// A source implementing both INotifyCollectionChanged and IBindingList is subscribed to
        /// both, and every event either one raises is forwarded.
        /// </summary>
        void SubscribeDataSourceEvents() {
            var iNotifyCollection = this.dataSource as INotifyCollectionChanged;
            if (iNotifyCollection != null)
                iNotifyCollection.CollectionChanged += OnDataSourceCollectionChanged;

            var iBindingList = this.dataSource as IBindingList;
            if (iBindingList != null)
                iBindingList.ListChanged += OnDataSourceCollectionChanged;
        }
        /// <summary>
        /// Repeats the casts of SubscribeDataSourceEvents, so exactly the handlers added there are
        /// removed.
        /// </summary>
        void UnsubscribeDataSourceEvents() {
            var iNotifyCollection = this.dataSource as INotifyCollectionChanged;
            if (iNotifyCollection != null)
                iNotifyCollection.CollectionChanged -= OnDataSourceCollectionChanged;

            var iBindingList = this.dataSource as IBindingList;
            if (iBindingList != null)
                iBindingList.ListChanged -= OnDataSourceCollectionChanged;
        }

        /// <summary>
        /// Both overloads convert the event through DataChangedEventArgs.Convert, passing RowCount
        /// as read at the moment the event arrives.
        /// </summary>
        void OnDataSourceCollectionChanged(object sender, ListChangedEventArgs e) {
            this.RaiseDataSorceChanged(DataChangedEventArgs.Convert(e, this.RowCount));
        }
        void OnDataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            this.RaiseDataSorceChanged(DataChangedEventArgs.Convert(e, this.RowCount));
        }

        /// <summary>
        /// Virtual, so a derived holder can change how changes are raised; does nothing when no
        /// handler is attached.
        /// </summary>
        protected virtual void RaiseDataSorceChanged(DataChangedEventArgs e) {
            if (DataSourceChanged != null)
                DataSourceChanged(this, e);
        }

        /// <summary>
        /// Forwards the row handle and the optional reusedRow to the provider and returns its row.
        /// </summary>
        public IDataSourceRow GetRow(int rowHandle, IDataSourceRow reusedRow = null) {
            return dataSourceValuesProvider.GetRow(rowHandle, reusedRow);
        }

        /// <summary>
        /// Only detaches the event handlers. While they are attached, the data source's events hold
        /// a reference to this holder and keep forwarding to it.
        /// </summary>
        public void Dispose() {
            UnsubscribeDataSourceEvents();
        }
    }

    public interface INativeElementController {
    }
    public interface IChartBaseController : INativeElementController {
        SeriesPointInfo[] SelectedItems { get; }
        void SetSelected(int seriesIndex, int pointIndex, bool isSelect);
        void HideHint();
        void ShowHint(Point screenPoint);
        void ShowHint(int seriesIndex, int pointIndex);
        void ResumeRender();
        void SuspendRender();
    }
    public interface IBubbleSeriesController : INativeElementController {
        void ResetMinMaxSizes();
    }
    public interface IChartElement : INotifyPropertyChanged {
        ICollection<PropertyChangedEventArgs> UnlistenedUpdates { get;}
        void SetController(INativeElementController controller);
    }
    public interface IRangeBaseController : INativeElementController {
        void ResetRange();
        void ResetVisualRange();
    }
    internal interface IXYSeriesDataOwner {
        IXYSeriesData Data { get; }
        ValueType SeriesValueTypes { get; }
    }

    /// <summary>
    /// ChartsBindingUtils calls CreateWrapper when such an element is set as a child, and calls
    /// DestroyWrapper on the old one after it is replaced.
    /// </summary>
    public interface IWrappedElement {
        BindableObject CreateWrapper();
        void DestroyWrapper();
    }

    /// <summary>
    /// Lets several owners share one controller per element. The first map finds a controller by
    /// element, and the second lists the owners of each controller. A controller is disposed in
    /// RemoveReference only when its owner list becomes empty.
    /// </summary>
    class SharedElementsRepository<TElement, TController, TOwner> : IDisposable where TController : IDisposable {
        readonly Dictionary<TElement, TController> sharedElementsRepository = new Dictionary<TElement, TController>();
        readonly Dictionary<TController, List<TOwner>> referenceCounter = new Dictionary<TController, List<TOwner>>();

        /// <summary>
        /// An owner is recorded once per controller; adding the same owner again leaves the list
        /// unchanged.
        /// </summary>
        void CreateOrUpdateCounter(TController controller, TOwner owner) {
            List<TOwner> references;
            if(referenceCounter.TryGetValue(controller, out references)) {
                if(!references.Contains(owner)) {
                    references.Add(owner);
                    referenceCounter[controller] = references;
                }
            } else {
                references = new List<TOwner>() { owner };
                referenceCounter.Add(controller, references);
            } 
        }

        /// <summary>
        /// Returns default(TController), which is null for class types, when the element has no
        /// controller yet. Callers can use this to check before adding.
        /// </summary>
        public TController GetElementController(TElement element){
            TController existingController;
            if(this.sharedElementsRepository.TryGetValue(element, out existingController))
                return existingController;
            return default(TController);
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException if the element already has a controller, so
        /// check with GetElementController first.
        /// </summary>
        public void AddElementController(TElement element, TController controller, TOwner owner) {
            this.sharedElementsRepository.Add(element, controller);
            CreateOrUpdateCounter(controller, owner);
        }
        /// <summary>
        /// Example: with owners A and B on controller C, removing A leaves [B]. Removing B then
        /// empties the list, disposes C and drops its counter entry. A controller with no counter
        /// entry is ignored.
        /// </summary>
        public void RemoveReference(TController controller, TOwner owner) {
            List<TOwner> references;
            if(referenceCounter.TryGetValue(controller, out references)) {
                if(references.Contains(owner))
                    references.Remove(owner);

                if(references.Count == 0) {
                    controller.Dispose();
                    referenceCounter.Remove(controller);
                    foreach(TElement key in this.sharedElementsRepository.Where(p => EqualityComparer<TController>.Default.Equals(p.Value, controller)).Select(p => p.Key).ToList())
                        this.sharedElementsRepository.Remove(key);
                }
            }
        }

        /// <summary>
        /// Disposes every controller still mapped to an element, whatever owners it has, then
        /// clears both maps.
        /// </summary>
        public void Dispose() {
            foreach(TController element in this.sharedElementsRepository.Values)
                element.Dispose();
            this.sharedElementsRepository.Clear();
            this.referenceCounter.Clear();
        }
    }
}
}
