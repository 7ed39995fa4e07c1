/*
 * Maps a worker's labour status on a step to one of four icon images whose file names come from
 * Constants, for use in XAML bindings. A status with no case of its own falls through to the Ready
 * icon, and ConvertBack throws.
 */
using System;
using System.Globalization;
using GARVOLIX.Helpers;
using GARVOLIX.Models.Enums;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// The status icon of a worker's labour on a step, as the step page shows it.
    /// </summary>
    public class StepLaborStatusIconConverter : IValueConverter
    {
        /// <summary>
        /// The value is read with "as" to a nullable enum, so null or a value of another type comes
        /// out as null and takes the default branch. NothingSet has no case and takes that branch
        /// too, showing the same Ready icon.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value as BatchRunStepLaborStatusType?)
            {
                case BatchRunStepLaborStatusType.LoadStep:
                    return ImageSource.FromFile(Constants.Icon_Running);
                case BatchRunStepLaborStatusType.PausePersonnel:
                    return ImageSource.FromFile(Constants.Icon_Paused);
                case BatchRunStepLaborStatusType.UnloadStep:
                    return ImageSource.FromFile(Constants.Icon_Done);
                default:
                    return ImageSource.FromFile(Constants.Icon_Ready);
            }
        }

        /// <summary>
        /// ConvertBack throws, so a binding that writes back through this converter fails at run
        /// time. It only works one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
