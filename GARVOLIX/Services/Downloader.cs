/*
 * Fetches a URL with one HttpClient shared by all instances and writes the whole response body to
 * a file in a subfolder of the app data directory. The result reaches callers only through the
 * OnFileDownloaded event, since DownloadFile returns nothing to await. Callers therefore subscribe
 * to the event before calling it.
 */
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
    /// Downloads a file (under the name the server gives it) to the folder under the app's data directory and tells whether it was saved.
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
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();
                // The name comes first from the filename* parameter, then from the quoted filename
                // parameter with its quotes trimmed, then from the last segment of the URL path.
                // For example, a URL path ending in /files/report.pdf with no header gives
                // report.pdf.
                var fileName = response.Content.Headers.ContentDisposition?.FileNameStar ?? response.Content.Headers.ContentDisposition?.FileName?.Trim('"')
                    ?? Path.GetFileName(new Uri(url).LocalPath);
                // An empty name, as when the URL path ends in a slash, falls back to "download". A
                // file with the same name is overwritten.
                File.WriteAllBytes(Path.Combine(directory, string.IsNullOrEmpty(fileName) ? "download" : fileName), await response.Content.ReadAsByteArrayAsync());
                saved = true;
            }
            catch (Exception)
            {
                // Every error lands here: a bad URL, a network error, a non-success status or a
                // write error. So the event below is raised once per call whether or not the file
                // was saved.
                saved = false;
            }
            OnFileDownloaded?.Invoke(this, new DownloadEventArgs(saved));
        }
    }
}
