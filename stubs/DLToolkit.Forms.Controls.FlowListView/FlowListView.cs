// Stands in for DLToolkit's FlowListView: a ListView whose rows hold FlowColumnCount items of FlowItemsSource, each drawn with FlowColumnTemplate; a tap runs FlowItemTappedCommand.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    /// <summary>
    /// This stub's enum has only None, First and Last; the library's FlowColumnExpand also offers
    /// proportional modes (Proportional, ProportionalFirst, ProportionalLast), which the row layout
    /// below does not handle.
    /// </summary>
    public enum FlowColumnExpand { None, First, Last }

    public class FlowListView : ListView
    {
        public static readonly BindableProperty FlowItemsSourceProperty = BindableProperty.Create(nameof(FlowItemsSource), typeof(IList), typeof(FlowListView),
            propertyChanged: (b, o, n) => ((FlowListView)b).OnFlowItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));
        public static readonly BindableProperty FlowColumnCountProperty = BindableProperty.Create(nameof(FlowColumnCount), typeof(int), typeof(FlowListView), 1,
            propertyChanged: (b, o, n) => ((FlowListView)b).BuildRows());
        public static readonly BindableProperty FlowColumnExpandProperty = BindableProperty.Create(nameof(FlowColumnExpand), typeof(FlowColumnExpand), typeof(FlowListView), FlowColumnExpand.None);
        public static readonly BindableProperty FlowColumnTemplateProperty = BindableProperty.Create(nameof(FlowColumnTemplate), typeof(DataTemplate), typeof(FlowListView));
        public static readonly BindableProperty FlowItemTappedCommandProperty = BindableProperty.Create(nameof(FlowItemTappedCommand), typeof(ICommand), typeof(FlowListView));

        public IList FlowItemsSource { get => (IList)GetValue(FlowItemsSourceProperty); set => SetValue(FlowItemsSourceProperty, value); }
        public int FlowColumnCount { get => (int)GetValue(FlowColumnCountProperty); set => SetValue(FlowColumnCountProperty, value); }
        public FlowColumnExpand FlowColumnExpand { get => (FlowColumnExpand)GetValue(FlowColumnExpandProperty); set => SetValue(FlowColumnExpandProperty, value); }
        public DataTemplate FlowColumnTemplate { get => (DataTemplate)GetValue(FlowColumnTemplateProperty); set => SetValue(FlowColumnTemplateProperty, value); }
        public ICommand FlowItemTappedCommand { get => (ICommand)GetValue(FlowItemTappedCommandProperty); set => SetValue(FlowItemTappedCommandProperty, value); }

        // The rows the list shows (also its ItemsSource).
        public IReadOnlyList<IList<object>> FlowRows { get; private set; } = new List<IList<object>>();

        public FlowListView()
        {
            ItemTemplate = new DataTemplate(() => new FlowRowCell(this));
        }

        // The package needs this called once at start-up; the stand-in has nothing to set up.
        public static void Init() { }

        // What a tap on an item's view does.
        public void TapItem(object item)
        {
            if (FlowItemTappedCommand?.CanExecute(item) == true)
                FlowItemTappedCommand.Execute(item);
        }

        void OnFlowItemsSourceChanged(INotifyCollectionChanged oldItems, INotifyCollectionChanged newItems)
        {
            if (oldItems != null)
                oldItems.CollectionChanged -= OnFlowItemsChanged;
            if (newItems != null)
                newItems.CollectionChanged += OnFlowItemsChanged;
            BuildRows();
        }

        void OnFlowItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildRows();

        void BuildRows()
        {
            // A FlowColumnCount below 1 simply gives one column here, whereas the library, when
            // FlowColumnCount is 0, works out the column count from FlowColumnMinWidth and the
            // list's width.
            var columns = System.Math.Max(1, FlowColumnCount);
            var items = FlowItemsSource?.Cast<object>().ToList() ?? new List<object>();
            FlowRows = Enumerable.Range(0, (items.Count + columns - 1) / columns)
                .Select(r => (IList<object>)items.Skip(r * columns).Take(columns).ToList()).ToList();
            ItemsSource = FlowRows;
        }

        internal View CreateItemView(object item)
        {
            var template = FlowColumnTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : FlowColumnTemplate;
            var content = template?.CreateContent();
            var view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => TapItem(item)) });
            return view;
        }
    }

    class FlowRowCell : ViewCell
    {
        readonly FlowListView list;

        public FlowRowCell(FlowListView list) => this.list = list;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (!(BindingContext is IList<object> row))
                return;
            var columns = System.Math.Max(1, list.FlowColumnCount);
            var grid = new Grid { ColumnSpacing = 0 };
            for (int c = 0; c < columns; c++)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // In a short row the expanding column takes the empty columns' room.
            var spare = columns - row.Count;
            var expand = list.FlowColumnExpand == FlowColumnExpand.First ? 0 : list.FlowColumnExpand == FlowColumnExpand.Last ? row.Count - 1 : -1;
            for (int i = 0, column = 0; i < row.Count; i++)
            {
                var view = list.CreateItemView(row[i]);
                var span = i == expand ? 1 + spare : 1;
                grid.Children.Add(view, column, column + span, 0, 1);
                column += span;
            }
            View = grid;
        }
    }
}
