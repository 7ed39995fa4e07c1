/*
 * Picks a photo from the gallery as a base64 string, opens it in an image editor page, and pops
 * back to this screen when the editor raises its result event. Permission is checked before
 * picking, and an empty pick stops without navigating. Separately, a base64 picture can be decoded
 * into the shared bitmap field, have two curves stroked onto it, and then be drawn by the paint
 * handler.
 */
using GARVOLIX.Extensions;
using GARVOLIX.Resources;
using GARVOLIX.Services;
using GARVOLIX.ViewModels;
using GARVOLIX.Views.ImageEditor;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace GARVOLIX.Views
{
    public partial class TestView : ContentPage
    {
        private readonly CameraService _cameraService;
        private TestViewModel vm;

        public TestView()
        {
            InitializeComponent();

            _cameraService = new CameraService();

            BindingContext = vm = new TestViewModel();
            Title = "Monkey Moustache";
        }

        SKBitmap monkeyBitmap;

        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            // Until a picture has been decoded, the handler leaves the surface untouched.
            if (monkeyBitmap == null)
            {
                return;
            }

            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            canvas.DrawBitmap(monkeyBitmap, info.Rect, BitmapStretch.Uniform);

        }

        void CreateImageCanvas(string imageBase64)
        {

            var rawBytes = Convert.FromBase64String(imageBase64);
            var stream = new MemoryStream(rawBytes);
            // The decoded bitmap is drawn on in place below, so every later paint shows the
            // curves.
            monkeyBitmap = SKBitmap.Decode(stream);

            //This effectively paints the Moustache on to the picture we got from camera.
            using (SKCanvas canvas = new SKCanvas(monkeyBitmap))
            {
                using (SKPaint paint = new SKPaint())
                {
                    paint.Style = SKPaintStyle.Stroke;
                    paint.Color = SKColors.Black;
                    paint.StrokeWidth = 24;
                    paint.StrokeCap = SKStrokeCap.Round;

                    using (SKPath path = new SKPath())
                    {
                        // Coordinates are absolute pixels, so where the curves land depends on the
                        // picture's size. The two subpaths mirror each other around x = 350: 380
                        // and 320, 560 and 140, 500 and 200.
                        path.MoveTo(380, 390);
                        path.CubicTo(560, 390, 560, 280, 500, 280);
                        path.MoveTo(320, 390);
                        path.CubicTo(140, 390, 140, 280, 200, 280);

                        canvas.DrawPath(path, paint);
                    }
                }
            }


        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            await SelectImageFromGallery();
        }

        private async Task SelectImageFromGallery()
        {
            if (_cameraService.IsPickImageAllowed())
            {
                string imageBase64 = await _cameraService.PickImageFromGallery();

                // An empty or whitespace result means nothing was picked.
                if (string.IsNullOrWhiteSpace(imageBase64)) return;

                var editor = new ImageEditorView(imageBase64);
                // The handler is attached before the push so the editor's result can reach this
                // page.
                editor.OnImageEditResult += Editor_OnImageEditResult;


                await Navigation.PushAsync(editor);
            }
            else
            {
                await DisplayAlert("No Permission", "Permission not granted to pick photos", AppResources.OK);
            }

        }

        private async void Editor_OnImageEditResult(object sender, string e)
        {
            // The result string is ignored, and popping the editor simply returns to this screen.
            await Navigation.PopAsync();
        }
    }
}
