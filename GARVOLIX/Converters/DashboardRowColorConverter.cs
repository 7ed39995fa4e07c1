using System;
using System.Globalization;
using GARVOLIX.Models;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Colours a dashboard row by its step status, with the colours of the dashboard legends;
    /// -1 marks a jig whose modules have different step statuses.
    /// </summary>
    public class DashboardRowColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return Color.White;

            int status = System.Convert.ToInt32(value);
            if (status == -1)
                return Color.Brown;

            switch ((BatchRunStepStatus)status)
            {
                case BatchRunStepStatus.Ready:
                    return Color.LightBlue;
                case BatchRunStepStatus.Running:
                    return Color.Green;
                case BatchRunStepStatus.NextInLIne:
                    return Color.FromHex("a64ca6");
                case BatchRunStepStatus.Paused:
                    return Color.Orange;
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
