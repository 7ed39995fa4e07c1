using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Shows an image kept as a Base64 string (the app's "hex strings"); a blank string shows nothing.
    /// </summary>
    public class HexStringToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var imageString = value as string;
            if (string.IsNullOrWhiteSpace(imageString))
                return null;

            return ImageSource.FromStream(() => new MemoryStream(System.Convert.FromBase64String(imageString)));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
