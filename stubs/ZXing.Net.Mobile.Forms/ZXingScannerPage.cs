// Stands in for ZXingScannerPage, ZXingDefaultOverlay and MobileBarcodeScanningOptions of the
// ZXing.Net.Mobile packages. There is no camera here: the host hands the open scanner page an image
// file (ScanFile), which is decoded with ZXing.Net; a code found is reported through OnScanResult.
using System;
using SkiaSharp;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool? AutoRotate { get; set; }
        public bool? UseFrontCameraIfAvailable { get; set; }
        public bool? TryHarder { get; set; }
        public int DelayBetweenContinuousScans { get; set; }
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerPage), true);
        public static readonly BindableProperty HasTorchProperty =
            BindableProperty.Create(nameof(HasTorch), typeof(bool), typeof(ZXingScannerPage), false);
        public static readonly BindableProperty IsTorchOnProperty =
            BindableProperty.Create(nameof(IsTorchOn), typeof(bool), typeof(ZXingScannerPage), false);

        readonly MobileBarcodeScanningOptions options;

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null, View customOverlay = null)
        {
            this.options = options ?? new MobileBarcodeScanningOptions();
            Content = new Grid { Children = { customOverlay ?? new ZXingDefaultOverlay() } };
        }

        public event Action<Result> OnScanResult;

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool HasTorch
        {
            get => (bool)GetValue(HasTorchProperty);
            set => SetValue(HasTorchProperty, value);
        }

        /// <summary>
        /// Setting this only stores the value in this stub: no torch is switched, unlike the
        /// library page on a device with a flash.
        /// </summary>
        public bool IsTorchOn
        {
            get => (bool)GetValue(IsTorchOnProperty);
            set => SetValue(IsTorchOnProperty, value);
        }

        /// <summary>
        /// Shows the scanner the picture in <paramref name="path"/>. Returns the code read (null when
        /// none is found) and, while the page is scanning, raises OnScanResult with it.
        /// </summary>
        public Result ScanFile(string path)
        {
            using (var decoded = SKBitmap.Decode(path))
            using (var bitmap = decoded?.Copy(SKColorType.Bgra8888))
            {
                if (bitmap == null)
                    throw new ArgumentException("Not a readable image file: " + path, nameof(path));
                var reader = new BarcodeReaderGeneric { AutoRotate = options.AutoRotate ?? false };
                reader.Options.TryHarder = options.TryHarder ?? false;
                var result = reader.Decode(new RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height,
                    RGBLuminanceSource.BitmapFormat.BGRA32));
                if (result != null && IsScanning)
                    OnScanResult?.Invoke(result);
                return result;
            }
        }
    }

    /// <summary>The texts shown over the camera picture; its labels bind to its own properties.</summary>
    public class ZXingDefaultOverlay : Grid
    {
        public static readonly BindableProperty TopTextProperty =
            BindableProperty.Create(nameof(TopText), typeof(string), typeof(ZXingDefaultOverlay), string.Empty);
        public static readonly BindableProperty BottomTextProperty =
            BindableProperty.Create(nameof(BottomText), typeof(string), typeof(ZXingDefaultOverlay), string.Empty);
        public static readonly BindableProperty ShowFlashButtonProperty =
            BindableProperty.Create(nameof(ShowFlashButton), typeof(bool), typeof(ZXingDefaultOverlay), false);

        public ZXingDefaultOverlay()
        {
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var top = new Label { HorizontalTextAlignment = TextAlignment.Center };
            top.SetBinding(Label.TextProperty, nameof(TopText));
            var bottom = new Label { HorizontalTextAlignment = TextAlignment.Center };
            bottom.SetBinding(Label.TextProperty, nameof(BottomText));
            Children.Add(top, 0, 0);
            Children.Add(bottom, 0, 2);
        }

        public string TopText
        {
            get => (string)GetValue(TopTextProperty);
            set => SetValue(TopTextProperty, value);
        }

        public string BottomText
        {
            get => (string)GetValue(BottomTextProperty);
            set => SetValue(BottomTextProperty, value);
        }

        /// <summary>
        /// Only stored here: this overlay has no flash button, whereas the library's overlay shows
        /// one when this is true.
        /// </summary>
        public bool ShowFlashButton
        {
            get => (bool)GetValue(ShowFlashButtonProperty);
            set => SetValue(ShowFlashButtonProperty, value);
        }
    }
}
