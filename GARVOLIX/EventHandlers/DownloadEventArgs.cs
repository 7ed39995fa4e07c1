/*
 * Event data carrying one public, writable flag that tells whether a downloaded file was saved.
 */
using System;

namespace GARVOLIX.EventHandlers
{
    public class DownloadEventArgs : EventArgs
    {
        public bool FileSaved;

        public DownloadEventArgs(bool fileSaved)
        {
            FileSaved = fileSaved;
        }
    }
}
