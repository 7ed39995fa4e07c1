/*
 * Base chart view that holds the shared settings (theme, legend, selection kind and mode). It
 * turns selection and hint callbacks from a native controller into public events and read-only
 * selection properties. The controller arrives through IChartElement.SetController, and while none
 * usable is attached, each property change is recorded in a set of pending updates and the public
 * hint, render and selection methods do nothing. Subclasses map series and point indices to data
 * objects through the two abstract methods. Child elements registered through ChildChanged follow
 * the view's binding context.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using DevExpress.XamarinForms.Charts.Internal;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Xamarin.Forms;
    using DevExpress.XamarinForms.Core.Internal;

    /// <summary>
    /// Represents a base for a chart.
    /// </summary>
    public abstract class ChartBaseView : View, IChartElement, IBindingContextParent {
        /// <summary>
        /// Defaults when nothing is set are the Light theme, no legend, point selection and single
        /// selection mode.
        /// </summary>
        public static readonly BindableProperty ThemeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartBaseView o) => o.Theme, ChartTheme.Light);
        public static readonly BindableProperty LegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartBaseView o) => o.Legend, null);
        public static readonly BindableProperty SelectionKindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartBaseView o) => o.SelectionKind, SelectionKind.Point);
        public static readonly BindableProperty SelectionModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((ChartBaseView o) => o.SelectionMode, SelectionMode.Single);
        /// <summary>
        /// Read-only outside this class; only the private key can set it, and its default
        /// OneWayToSource mode makes a plain binding push the view's value out to the source.
        /// </summary>
        static readonly BindablePropertyKey SelectedItemPropertyKey = BindableProperty.CreateReadOnly("SelectedItem", typeof(object), typeof(ChartBaseView), null, BindingMode.OneWayToSource);
        static readonly BindablePropertyKey SelectedItemsPropertyKey = BindableProperty.CreateReadOnly("SelectedItems", typeof(ReadOnlyObservableCollection<object>), typeof(ChartBaseView), null, BindingMode.OneWayToSource);
        public static readonly BindableProperty SelectedItemProperty = SelectedItemPropertyKey.BindableProperty;
        public static readonly BindableProperty SelectedItemsProperty = SelectedItemsPropertyKey.BindableProperty;

        /// <summary>
        /// Exposes to subclasses the same pending-update set that IChartElement.UnlistenedUpdates
        /// returns.
        /// </summary>
        protected ICollection<PropertyChangedEventArgs> UnlistenedUpdates { get { return unlistenedUpdates; } }
        /// <summary>
        /// Null both before a controller is set and when the stored controller does not implement
        /// IChartBaseController, which is why every caller checks it first.
        /// </summary>
        protected IChartBaseController Controller { get { return controller as IChartBaseController; } }


        /// <summary>
        /// Children registered through ChildChanged, kept so a later binding context change can be
        /// pushed to each of them.
        /// </summary>
        readonly IList<BindableObject> childElements = new List<BindableObject>();
        /// <summary>
        /// PropertyChangedEventArgs does not override equality, so the set does not merge repeats:
        /// setting Theme twice before a controller exists stores two entries.
        /// </summary>
        readonly HashSet<PropertyChangedEventArgs> unlistenedUpdates = new HashSet<PropertyChangedEventArgs>();
        INativeElementController controller;

        public ChartBaseView() {
            // Starts with an empty collection so SelectedItems is never null before the first
            // selection.
            SetValue(SelectedItemsPropertyKey, new ReadOnlyObservableCollection<object>(new ObservableCollection<object>()));
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            // Changes are recorded only while no usable controller is attached; afterwards nothing
            // is added here.
            if(Controller == null) {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                unlistenedUpdates.Add(e);
            }
        }
        protected override void OnBindingContextChanged() {
            // Children get the new context before base handling runs.
            foreach(BindableObject child in childElements)
                SetInheritedBindingContext(child, BindingContext);
            base.OnBindingContextChanged();
        }
        /// <summary>
        /// Rebuilds both selection properties from the controller's current selection. Without a
        /// controller, or with null SelectedItems, both reset to empty and null. Example: one info
        /// for points 3 and 5 of series 0 yields the keys of those two points, and SelectedItem
        /// becomes the key of point 3. A new collection instance replaces the old one each time
        /// rather than editing it.
        /// </summary>
        void UpdateSelectedProperties() {
            SeriesPointInfo[] selectedItemsInfo = Controller?.SelectedItems;
            IList<object> selectedItemsData = selectedItemsInfo == null ? new object[0] : GetDataItemsByInfo(selectedItemsInfo);
            object selectedItem = selectedItemsData.Count > 0 ? selectedItemsData[0] : null;
            SetValue(SelectedItemsPropertyKey, new ReadOnlyObservableCollection<object>(new ObservableCollection<object>(selectedItemsData)));
            SetValue(SelectedItemPropertyKey, selectedItem);
        }
        /// <summary>
        /// Properties are refreshed before the event fires, so handlers read the updated
        /// SelectedItems and SelectedItem. A null selected or deselected info becomes an empty
        /// list.
        /// </summary>
        internal void OnSelectionChanged(SelectionAction selectionAction, SeriesPointInfo selectedInfo, SeriesPointInfo deselectedInfo) {
            UpdateSelectedProperties();
            IList<object> selectedItems = selectedInfo == null ? new object[0] : GetDataItemsByInfo(selectedInfo);
            IList<object> deselectedItems = deselectedInfo == null ? new object[0] : GetDataItemsByInfo(deselectedInfo);
            SelectionChangedEventArgs e = new SelectionChangedEventArgs(selectionAction, selectedItems, deselectedItems);
            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// A null pointsInfo gives handlers an empty list instead of null.
        /// </summary>
        internal void OnHintShown(Point screenPoint, SeriesPointInfo[] pointsInfo) {
            IList<SeriesPointData> pointsTooltipInfo = pointsInfo == null ? new SeriesPointData[0] : GetFormsInfoByInfo(pointsInfo);
            HintShown?.Invoke(this, new HintShownEventArgs(screenPoint, pointsTooltipInfo));
        }
        internal void OnHintHidden() {
            HintHidden?.Invoke(this, new System.EventArgs());
        }
        #region IChartElement Members
        ICollection<PropertyChangedEventArgs> IChartElement.UnlistenedUpdates { get { return unlistenedUpdates; } }
        #endregion
        #region IChartElement Members
        /// <summary>
        /// Setting the controller here makes Controller non-null only if it implements
        /// IChartBaseController, which stops OnPropertyChanged from recording.
        /// </summary>
        void IChartElement.SetController(INativeElementController controller) {
            this.controller = controller;
        }
        #endregion

        #region IBindingContextParent Members
        /// <summary>
        /// Either argument may be null, so this serves as add, remove or replace; a newly added
        /// child gets the current binding context at once.
        /// </summary>
        void IBindingContextParent.ChildChanged(BindableObject oldElement, BindableObject newElement) {
            if(oldElement != null)
                childElements.Remove(oldElement);
            if(newElement != null) {
                childElements.Add(newElement);
                SetInheritedBindingContext(newElement, BindingContext);
            }
        }
        #endregion
        #region events
        /// <summary>
        /// Occurs when the selection has been changed.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Occurs after a hint is shown.
        /// </summary>
        public event HintShownEventHandler HintShown;
        /// <summary>
        /// Occurs after a hint is hidden.
        /// </summary>
        public event HintHiddenEventHandler HintHidden;
        #endregion
        #region properties
        /// <summary>
        /// Gets or sets the theme of the chart.
        /// </summary>
        public ChartTheme Theme {
            get { return (ChartTheme)GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }
        }
        /// <summary>
        /// Gets or sets the legend of the control.
        /// </summary>
        public Legend Legend {
            get { return (Legend)GetValue(LegendProperty); }
            set { SetValue(LegendProperty, value); }
        }
        /// <summary>
        /// Gets or sets the selection kind.
        /// </summary>
        public SelectionKind SelectionKind {
            get { return (SelectionKind)GetValue(SelectionKindProperty); }
            set { SetValue(SelectionKindProperty, value); }
        }
        /// <summary>
        /// Gets or sets the selection mode.
        /// </summary>
        public SelectionMode SelectionMode {
            get { return (SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }
        /// <summary>
        /// Gets the item selected by the user.
        /// </summary>
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } }
        /// <summary>
        /// Gets a collection of data points that are selected for this chart.
        /// </summary>
        public ReadOnlyObservableCollection<object> SelectedItems {
            get { return (ReadOnlyObservableCollection<object>)GetValue(SelectedItemsProperty); }
        }
        #endregion

        /// <summary>
        /// Hides the control's hint.
        /// </summary>
        public void HideHint() {
            // This and the other public forwarding methods below do nothing when no controller is
            // attached.
            if(Controller != null)
                Controller.HideHint();
        }
        /// <summary>
        /// Shows a hint at a specified screen coordinate.
        /// </summary>
        /// <param name="screenPoint">A screen coordinate where a hint should be shown.</param>
        public void ShowHint(Point screenPoint) {
            if(Controller != null)
                Controller.ShowHint(screenPoint);
        }
        /// <summary>
        /// Shows a hint for a specified data point.
        /// </summary>
        /// <param name="seriesIndex">The Index of a series that contains the required data point.</param>
        /// <param name="pointIndex">The Index of the required point.</param>
        public void ShowHint(int seriesIndex, int pointIndex) {
            if(Controller != null)
                Controller.ShowHint(seriesIndex, pointIndex);
        }
        /// <summary>
        /// Redraws the chart.
        /// </summary>
        public void ResumeRender() {
            if(Controller != null)
                Controller.ResumeRender();
        }
        /// <summary>
        /// Temporarily stops redrawing the chart.
        /// </summary>
        public void SuspendRender() {
            if(Controller != null)
                Controller.SuspendRender();
        }

        /// <summary>
        /// Selects or deselects one point by series and point index through the controller; ignored
        /// without one.
        /// </summary>
        public void SetSelected(int seriesIndex, int pointIndex, bool isSelect) {
            if (Controller != null)
                Controller.SetSelected(seriesIndex, pointIndex, isSelect);
        }

        /// <summary>
        /// Maps controller selection info to data objects for SelectedItems and SelectionChanged.
        /// </summary>
        protected abstract IList<object> GetDataItemsByInfo(params SeriesPointInfo[] itemsInfo);
        /// <summary>
        /// Maps controller info to series and point data for HintShown.
        /// </summary>
        protected abstract IList<SeriesPointData> GetFormsInfoByInfo(params SeriesPointInfo[] itemsInfo);
    }
}
