/*
 * Contract to download a URL into a folder; DownloadFile returns nothing, and OnFileDownloaded
 * carries DownloadEventArgs.
 */
using GARVOLIX.EventHandlers;
using System;

namespace GARVOLIX.Interfaces
{
    public interface IDownloader
    {
        void DownloadFile(string url, string folder);
        event EventHandler<DownloadEventArgs> OnFileDownloaded;
    }
}
