using System;
using System.IO;
using System.Net.Http;
using GARVOLIX.EventHandlers;
using GARVOLIX.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(GARVOLIX.Services.Downloader))]
namespace GARVOLIX.Services
{
    /// <summary>
    /// Downloads a file to the folder under the app's data directory and tells whether it was saved.
    /// </summary>
    public class Downloader : IDownloader
    {
        private static readonly HttpClient _httpClient = new HttpClient();

        public event EventHandler<DownloadEventArgs> OnFileDownloaded;

        public async void DownloadFile(string url, string folder)
        {
            bool saved;
            try
            {
                var directory = Path.Combine(FileSystem.AppDataDirectory, folder);
                Directory.CreateDirectory(directory);
                var fileName = Path.GetFileName(new Uri(url).LocalPath);
                var bytes = await _httpClient.GetByteArrayAsync(url);
                File.WriteAllBytes(Path.Combine(directory, string.IsNullOrEmpty(fileName) ? "download" : fileName), bytes);
                saved = true;
            }
            catch (Exception)
            {
                saved = false;
            }
            OnFileDownloaded?.Invoke(this, new DownloadEventArgs(saved));
        }
    }
}
