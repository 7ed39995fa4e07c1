// Stands in for SignaturePad.Forms' SignaturePadView: keeps the strokes drawn on it and exports them as an image drawn with SkiaSharp.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SkiaSharp;
using Xamarin.Forms;

namespace SignaturePad.Forms
{
    public enum SignatureImageFormat { Png, Jpeg }

    public class SignaturePadView : ContentView
    {
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(SignaturePadView), Color.Black);
        public static readonly BindableProperty StrokeWidthProperty = BindableProperty.Create(nameof(StrokeWidth), typeof(float), typeof(SignaturePadView), 2f);
        /// <summary>
        /// CaptionText and PromptText are only stored in this stub and are never shown; the
        /// library's pad displays the caption under a signature line and also shows the prompt.
        /// </summary>
        public static readonly BindableProperty CaptionTextProperty = BindableProperty.Create(nameof(CaptionText), typeof(string), typeof(SignaturePadView));
        public static readonly BindableProperty PromptTextProperty = BindableProperty.Create(nameof(PromptText), typeof(string), typeof(SignaturePadView));

        /// <summary>
        /// Changes to this list raise no events in this stub; the library's pad raises
        /// StrokeCompleted after each stroke and Cleared when it is cleared.
        /// </summary>
        readonly List<Point[]> strokes = new List<Point[]>();

        public Color StrokeColor { get => (Color)GetValue(StrokeColorProperty); set => SetValue(StrokeColorProperty, value); }
        public float StrokeWidth { get => (float)GetValue(StrokeWidthProperty); set => SetValue(StrokeWidthProperty, value); }
        public string CaptionText { get => (string)GetValue(CaptionTextProperty); set => SetValue(CaptionTextProperty, value); }
        public string PromptText { get => (string)GetValue(PromptTextProperty); set => SetValue(PromptTextProperty, value); }

        public IEnumerable<IEnumerable<Point>> Strokes => strokes;
        public IEnumerable<Point> Points => strokes.SelectMany(s => s);
        public bool IsBlank => !Points.Any();

        // What a finger drawing on the pad does: one stroke through the given points.
        public void AddStroke(IEnumerable<Point> points)
        {
            var stroke = points.ToArray();
            if (stroke.Length > 0)
                strokes.Add(stroke);
        }

        public void Clear() => strokes.Clear();

        // The strokes as an encoded image, or null when nothing is drawn. Cropped, the image is the strokes' bounds;
        // otherwise the pad's own size (the strokes' extent while the pad is not laid out). No target size is given,
        // so the aspect ratio always stays.
        public Task<Stream> GetImageStreamAsync(SignatureImageFormat format, bool shouldCrop = true, bool keepAspectRatio = true)
        {
            if (IsBlank)
                return Task.FromResult<Stream>(null);
            var pad = StrokeWidth;
            var left = shouldCrop ? Points.Min(p => p.X) - pad : 0;
            var top = shouldCrop ? Points.Min(p => p.Y) - pad : 0;
            var width = shouldCrop || Width <= 0 ? Points.Max(p => p.X) + pad - left : Width;
            var height = shouldCrop || Height <= 0 ? Points.Max(p => p.Y) + pad - top : Height;
            using (var surface = SKSurface.Create(new SKImageInfo((int)System.Math.Ceiling(width), (int)System.Math.Ceiling(height))))
            using (var paint = new SKPaint { Color = ToSkia(StrokeColor), StrokeWidth = StrokeWidth, Style = SKPaintStyle.Stroke, IsAntialias = true, StrokeCap = SKStrokeCap.Round, StrokeJoin = SKStrokeJoin.Round })
            {
                var canvas = surface.Canvas;
                canvas.Clear(BackgroundColor == Color.Default ? (format == SignatureImageFormat.Jpeg ? SKColors.White : SKColors.Transparent) : ToSkia(BackgroundColor));
                canvas.Translate((float)-left, (float)-top);
                foreach (var stroke in strokes)
                    using (var path = new SKPath())
                    {
                        path.MoveTo((float)stroke[0].X, (float)stroke[0].Y);
                        foreach (var p in stroke.Skip(1))
                            path.LineTo((float)p.X, (float)p.Y);
                        if (stroke.Length == 1)
                            path.LineTo((float)stroke[0].X, (float)stroke[0].Y);
                        canvas.DrawPath(path, paint);
                    }
                using (var image = surface.Snapshot())
                using (var data = image.Encode(format == SignatureImageFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png, 100))
                    return Task.FromResult<Stream>(new MemoryStream(data.ToArray()));
            }
        }

        static SKColor ToSkia(Color color) => new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
    }
}
