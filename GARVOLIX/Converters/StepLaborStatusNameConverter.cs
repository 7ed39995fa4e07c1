/*
 * Turns a labour status into the word shown beside the step icon. NothingSet reads "Ready" and
 * paused work reads "Waiting", and any value without a case gives an empty string.
 */
using System;
using System.Globalization;
using GARVOLIX.Models.Enums;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// The name of a worker's labour status on a step: Ready, Running, Waiting (paused) or Completed.
    /// </summary>
    public class StepLaborStatusNameConverter : IValueConverter
    {
        /// <summary>
        /// Unlike StepLaborStatusIconConverter, a null or unmatched value here gives an empty
        /// string rather than the Ready text. The label goes blank while the icon still shows
        /// Ready.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value as BatchRunStepLaborStatusType?)
            {
                // This case is spelled out so the text matches the Ready icon that the icon
                // converter reaches by its default.
                case BatchRunStepLaborStatusType.NothingSet:
                    return "Ready";
                case BatchRunStepLaborStatusType.LoadStep:
                    return "Running";
                case BatchRunStepLaborStatusType.PausePersonnel:
                    return "Waiting";
                case BatchRunStepLaborStatusType.UnloadStep:
                    return "Completed";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// ConvertBack throws, so this converter works only for one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
