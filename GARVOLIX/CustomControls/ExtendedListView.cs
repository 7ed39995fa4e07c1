/*
 * Adds two bindable commands to ListView and wires them in the constructor to the list's own
 * ItemAppearing and ItemTapped events. One loads more rows when the last source item scrolls into
 * view; the other receives each tapped item as its parameter.
 */
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.CustomControls
{
    /// <summary>
    /// A list view that runs LoadMoreCommand when its last item appears and hands a tapped item to TappedCommand.
    /// </summary>
    public class ExtendedListView : ListView
    {
        /// <summary>
        /// Neither property has a default, so both commands start null and the handlers below then
        /// do nothing.
        /// </summary>
        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(ExtendedListView));

        public static readonly BindableProperty TappedCommandProperty =
            BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(ExtendedListView));

        public ExtendedListView()
        {
            // The list subscribes to its own events, so the handlers live exactly as long as the
            // control.
            ItemAppearing += OnItemAppearing;
            ItemTapped += OnItemTapped;
        }

        public ICommand LoadMoreCommand
        {
            get { return (ICommand)GetValue(LoadMoreCommandProperty); }
            set { SetValue(LoadMoreCommandProperty, value); }
        }

        public ICommand TappedCommand
        {
            get { return (ICommand)GetValue(TappedCommandProperty); }
            set { SetValue(TappedCommandProperty, value); }
        }

        void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Only a source that implements IList can trigger paging. A source exposing only
            // IEnumerable never does.
            var items = ItemsSource as IList;
            // Items are compared by reference against the last element. With 20 rows, the row at
            // index 19 appearing runs the command. Scrolling back onto it fires again, so
            // CanExecute must turn false while a load runs.
            if (items != null && items.Count > 0 && e.Item == items[items.Count - 1] && LoadMoreCommand?.CanExecute(null) == true)
                LoadMoreCommand.Execute(null);
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped item is passed both to CanExecute and to Execute.
            if (TappedCommand?.CanExecute(e.Item) == true)
                TappedCommand.Execute(e.Item);
        }
    }
}
