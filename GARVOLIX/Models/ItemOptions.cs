/*
 * Holds a text and a background color, white until set, that notify bound views through
 * SetProperty when they change.
 */
namespace GARVOLIX.Models
{
    using Xamarin.Forms;
    using MvvmHelpers;

    public class ItemOptions : ObservableObject
    {
        Color _bgColor = Color.White;
        string _text;

        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        public Color BgColor {
            get => _bgColor;
            set => SetProperty(ref _bgColor, value);
        }
    }
}
