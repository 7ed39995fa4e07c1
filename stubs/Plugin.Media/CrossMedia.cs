// Stands in for CrossMedia, IMedia, MediaFile and the photo options of the Plugin.Media package.
// Camera and gallery are devices: taking or picking a photo returns the image file the host handed
// over (NextPhotoPath), once; with none handed over the user cancelled and the result is null.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int CompressionQuality { get; set; } = 100;
    }

    public class StoreCameraMediaOptions : PickMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public bool SaveToAlbum { get; set; }
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path) => Path = path;

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);

        public void Dispose() { }
    }

    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<bool> Initialize();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();

        /// <summary>The image file the next photo taken or picked will be; set by the host.</summary>
        public static string NextPhotoPath { get; set; }

        class MediaImplementation : IMedia
        {
            public bool IsCameraAvailable => true;
            public bool IsTakePhotoSupported => true;
            public bool IsPickPhotoSupported => true;

            public Task<bool> Initialize() => Task.FromResult(true);

            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(TakeNextPhoto());

            public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Task.FromResult(TakeNextPhoto());

            static MediaFile TakeNextPhoto()
            {
                var path = NextPhotoPath;
                NextPhotoPath = null;
                return path == null ? null : new MediaFile(path);
            }
        }
    }
}
