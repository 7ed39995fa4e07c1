using System;
using System.Globalization;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Unread notifications stand out in light blue; read ones are white.
    /// </summary>
    public class NotificationColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isRead && isRead ? Color.White : Color.LightBlue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
