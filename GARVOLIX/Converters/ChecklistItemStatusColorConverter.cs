using System;
using System.Globalization;
using GARVOLIX.Models.Enums;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Colours a checklist item by its status, as the option colours of ChecklistItem: pass light green, fail red, pending light blue.
    /// </summary>
    public class ChecklistItemStatusColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value == null ? ChecklistItemStatus.NotSet : (ChecklistItemStatus)System.Convert.ToInt32(value))
            {
                case ChecklistItemStatus.Pass:
                    return Color.LightGreen;
                case ChecklistItemStatus.Fail:
                    return Color.FromHex("ff8484");
                case ChecklistItemStatus.Pending:
                    return Color.LightBlue;
                default:
                    return Color.White;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
