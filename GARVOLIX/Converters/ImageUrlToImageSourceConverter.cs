using System;
using System.Globalization;
using Xamarin.Forms;

namespace GARVOLIX.Converters
{
    /// <summary>
    /// Shows the image at an absolute URL; a blank URL shows the placeholder.
    /// </summary>
    public class ImageUrlToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var imageUrl = value as string;
            if (string.IsNullOrWhiteSpace(imageUrl))
                return ImageSource.FromFile("No_Image_Available");

            return ImageSource.FromUri(new Uri(imageUrl));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
