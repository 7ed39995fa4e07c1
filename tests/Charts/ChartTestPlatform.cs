/*
 * Installs a bare Xamarin.Forms platform service so chart and binding objects can be built in a
 * unit-test process. Only the members those objects reach return values. Every other member throws
 * NotSupportedException, so a test that needs one fails at that call.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace GARVOLIX.Tests.Charts {
    // The least of the Xamarin.Forms platform that bound chart objects need (Forms.Init is a phone's).
    class ChartTestPlatform : IPlatformServices {
        public static void Init() {
            // Device.PlatformServices is process-wide; the assembly's CollectionBehavior attribute
            // turning off parallel tests keeps tests from replacing it under each other.
            Device.PlatformServices = new ChartTestPlatform();
        }
        /// <summary>
        /// IsInvokeRequired is false and the main-thread invoke runs its action inline, so work
        /// marshalled to the UI thread runs synchronously before the call returns.
        /// </summary>
        public bool IsInvokeRequired => false;
        public string RuntimePlatform => Device.Android;
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        public void BeginInvokeOnMainThread(Action action) => action();
        /// <summary>
        /// GetAssemblies returns every assembly loaded in the current AppDomain.
        /// </summary>
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }
}
