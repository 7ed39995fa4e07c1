// Stands in for the Xamarin.Essentials package, as the app (005) calls it: AppInfo, VersionTracking,
// DeviceDisplay, Connectivity, Browser and Launcher. Version, files and network are read off this
// machine; the display is a fixed phone display; opened addresses are recorded for the host to show.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown = 0, None = 1, Local = 2, ConstrainedInternet = 3, Internet = 4 }
    public enum DisplayOrientation { Unknown = 0, Portrait = 1, Landscape = 2 }
    public enum DisplayRotation { Unknown = 0, Rotation0 = 1, Rotation90 = 2, Rotation180 = 3, Rotation270 = 4 }
    public enum BrowserLaunchMode { SystemPreferred = 0, External = 1 }

    public static class AppInfo
    {
        /// <summary>The version of the running program (the host plays the app package).</summary>
        public static string VersionString => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName().Version.ToString();
    }

    public static class FileSystem
    {
        /// <summary>Where the app keeps its data; the host may point it elsewhere.</summary>
        public static string AppDataDirectory { get; set; } = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
            Assembly.GetEntryAssembly()?.GetName().Name ?? "app");
    }

    /// <summary>Remembers, in a file under the app data directory, every build this app has run as.</summary>
    public static class VersionTracking
    {
        static bool? firstLaunchForBuild;

        static string StoreFile => Path.Combine(FileSystem.AppDataDirectory, "versiontracking.txt");

        public static void Track()
        {
            var builds = File.Exists(StoreFile) ? File.ReadAllLines(StoreFile) : new string[0];
            firstLaunchForBuild = !builds.Contains(AppInfo.VersionString);
            if (firstLaunchForBuild.Value)
            {
                Directory.CreateDirectory(FileSystem.AppDataDirectory);
                File.AppendAllLines(StoreFile, new[] { AppInfo.VersionString });
            }
        }

        public static bool IsFirstLaunchForCurrentBuild
        {
            get
            {
                if (firstLaunchForBuild == null)
                    Track();
                return firstLaunchForBuild.Value;
            }
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation, DisplayRotation rotation)
        {
            Width = width;
            Height = height;
            Density = density;
            Orientation = orientation;
            Rotation = rotation;
        }

        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
        public DisplayRotation Rotation { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>A phone held upright; the host may turn it.</summary>
        public static DisplayInfo MainDisplayInfo { get; set; } = new DisplayInfo(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
    }

    public static class Connectivity
    {
        /// <summary>Internet when an interface other than loopback is up and routes through a gateway.</summary>
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var up = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToList();
                if (up.Count == 0)
                    return NetworkAccess.None;
                return up.Any(n => n.GetIPProperties().GatewayAddresses.Count > 0) ? NetworkAccess.Internet : NetworkAccess.Local;
            }
        }
    }

    /// <summary>No browser here: the addresses opened are kept, in order, for the host to show.</summary>
    public static class Browser
    {
        public static readonly List<string> OpenedUris = new List<string>();

        public static Task OpenAsync(string uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            OpenedUris.Add(uri);
            return Task.CompletedTask;
        }
    }

    /// <summary>No other apps here: the addresses handed on (tel:, mailto:, …) are kept for the host to show.</summary>
    public static class Launcher
    {
        public static readonly List<string> OpenedUris = new List<string>();

        public static Task OpenAsync(string uri)
        {
            OpenedUris.Add(uri);
            return Task.CompletedTask;
        }
    }
}
