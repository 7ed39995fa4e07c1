using System;
using System.Globalization;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Hands on the item of a list view's tap or selection event instead of the event arguments.
    /// </summary>
    public class ListviewSelectedItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ItemTappedEventArgs tapped)
                return tapped.Item;
            if (value is SelectedItemChangedEventArgs selected)
                return selected.SelectedItem;
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
