using Xamarin.Forms;

namespace GARVOLIX.CustomControls
{
    /// <summary>
    /// A picker that shows a drop-down arrow image (Image) beside its selection.
    /// </summary>
    public class CustomPicker : Picker
    {
        public static readonly BindableProperty ImageProperty =
            BindableProperty.Create(nameof(Image), typeof(string), typeof(CustomPicker), string.Empty);

        public string Image
        {
            get { return (string)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }
    }
}
