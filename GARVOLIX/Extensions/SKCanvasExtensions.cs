using System;
using SkiaSharp;

namespace GARVOLIX.Extensions
{
    public static class SKCanvasExtensions
    {
        /// <summary>
        /// Draws the bitmap into dest: stretched to fill it, at its own size, or scaled keeping its proportions to fit in (Uniform)
        /// or to cover (UniformToFill) dest; the bitmap is placed in dest by the alignments and cut at its edges.
        /// </summary>
        public static void DrawBitmap(this SKCanvas canvas, SKBitmap bitmap, SKRect dest, BitmapStretch stretch,
            BitmapAlignment horizontal = BitmapAlignment.Center, BitmapAlignment vertical = BitmapAlignment.Center, SKPaint paint = null)
        {
            if (stretch == BitmapStretch.Fill)
            {
                canvas.DrawBitmap(bitmap, dest, paint);
                return;
            }

            float scale = 1;
            if (stretch == BitmapStretch.Uniform)
                scale = Math.Min(dest.Width / bitmap.Width, dest.Height / bitmap.Height);
            else if (stretch == BitmapStretch.UniformToFill)
                scale = Math.Max(dest.Width / bitmap.Width, dest.Height / bitmap.Height);

            float width = scale * bitmap.Width;
            float height = scale * bitmap.Height;
            float x = dest.Left + (dest.Width - width) * (int)horizontal / 2;
            float y = dest.Top + (dest.Height - height) * (int)vertical / 2;
            canvas.Save();
            canvas.ClipRect(dest);
            canvas.DrawBitmap(bitmap, new SKRect(x, y, x + width, y + height), paint);
            canvas.Restore();
        }
    }
}
