using System;
using System.Globalization;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Shows the item count under a home page module only for the module that counts items (the defects of Defect Track).
    /// </summary>
    public class ModuleCountVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Equals(value as string, "DEFECT TRACK", StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
