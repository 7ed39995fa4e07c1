/*
 * Appends a segment to a UriBuilder path with Path.Combine, which adds a separator only when
 * needed; a segment starting with a slash replaces the existing path.
 */
using System;
using System.IO;
using Xamarin.Forms.PlatformConfiguration;

namespace GARVOLIX.Helpers
{
    public static class UriBuilderExtensions
    {
        internal static void AppendToPath(this UriBuilder builder, String pathToAdd)
        {           
            var combinedPath = Path.Combine(builder.Path, pathToAdd);
            builder.Path = combinedPath;
        }
    }
}
