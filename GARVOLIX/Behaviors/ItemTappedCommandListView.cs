/*
 * Gives any ListView an attachable command that is executed with the tapped item. Setting the
 * property hooks the list's ItemTapped event, and each tap reads the command back from that same
 * list, so a later rebinding takes effect without hooking the event again.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.Behaviors
{
    /// <summary>
    /// Attached ItemTappedCommand: a tapped list view item is handed to the command.
    /// </summary>
    public static class ItemTappedCommandListView
    {
        public static readonly BindableProperty ItemTappedCommandProperty =
            BindableProperty.CreateAttached("ItemTappedCommand", typeof(ICommand), typeof(ItemTappedCommandListView), null, propertyChanged: OnItemTappedCommandChanged);

        public static ICommand GetItemTappedCommand(BindableObject bindable)
        {
            return (ICommand)bindable.GetValue(ItemTappedCommandProperty);
        }

        public static void SetItemTappedCommand(BindableObject bindable, ICommand value)
        {
            bindable.SetValue(ItemTappedCommandProperty, value);
        }

        static void OnItemTappedCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ListView listView)
            {
                // Removing before adding keeps only one copy of this handler however often the
                // value changes; a null value leaves the handler attached, and taps then do
                // nothing.
                listView.ItemTapped -= OnItemTapped;
                listView.ItemTapped += OnItemTapped;
            }
        }

        static void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var command = GetItemTappedCommand((BindableObject)sender);
            if (command != null && command.CanExecute(e.Item))
                command.Execute(e.Item);
        }
    }
}
