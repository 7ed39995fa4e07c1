using System;
using System.Globalization;
using GARVOLIX.Models;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Marks in green the cumulative cells of a level whose modules are all completed; other rows keep the grid's colour.
    /// </summary>
    public class ProdSummaryRowColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var row = value as ProductionSummaryTableModel;
            if (row != null && row.COMPLETED > 0 && row.NOT_STARTED == 0 && row.IN_PROGRESS == 0)
                return Color.Green;

            return Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
