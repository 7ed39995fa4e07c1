/*
 * The Base64 text is kept as given and only decoded to show the picture. Save passes back that
 * same string.
 */
using System;
using System.IO;
using GARVOLIX.Resources;
using Xamarin.Forms;

namespace GARVOLIX.Views.ImageEditor
{
    /// <summary>
    /// Shows a picture given as Base64; Save hands the picture back, as Base64, through OnImageEditResult.
    /// </summary>
    public class ImageEditorView : BaseContentPage
    {
        private readonly string _imageBase64;

        public event EventHandler<string> OnImageEditResult;

        public ImageEditorView(string imageBase64)
        {
            _imageBase64 = imageBase64;
            Title = "Edit Image";

            // Convert.FromBase64String runs inside the stream factory, so malformed Base64 fails
            // when the image loads, not in the constructor. A new stream is decoded each time the
            // source asks for one.
            var image = new Image
            {
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Source = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(_imageBase64)))
            };
            var saveButton = new Button { Text = AppResources.Save };
            // When no handler is subscribed, Save does nothing.
            saveButton.Clicked += (sender, e) => OnImageEditResult?.Invoke(this, _imageBase64);

            Content = new StackLayout { Padding = 10, Children = { image, saveButton } };
        }
    }
}
