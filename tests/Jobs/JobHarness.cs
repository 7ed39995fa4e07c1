using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Api;
using Host;
using Microsoft.AspNetCore.Builder;
using Plugin.FirebasePushNotification;
using SkiaSharp;
using Xunit;
using ZXing;
using ZXing.Common;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>
    /// A job from the program's start: the API stand-in in-process (free port, fresh seed), the phone stand-in with a fresh
    /// data dir running the real App, pointed at the server through the Settings page as a user does; optionally logged in
    /// as a seeded user (README "Stand-ins"), which also sets the report addresses in Settings.
    /// </summary>
    public class JobHarness : IDisposable
    {
        public readonly WebApplication Server = ApiServer.Start();
        public readonly string Url;
        public readonly string Data = Directory.CreateTempSubdirectory("garvolix-job-").FullName;
        public Phone Phone { get; private set; }
        public App App => (App)Phone.App;

        public JobHarness(string user = null)
        {
            Url = ApiServer.BaseUrl(Server);
            Start();
            Do("tap gear", "type https://server.com:80/api " + Url, "type NotificationEntry " + Url, "back");
            if (user != null) LogIn(user);
        }

        /// <summary>Starts the program (again) on the same data dir, as after a restart of the phone.</summary>
        public string Start()
        {
            // a start is a new process on the phone: the push service no longer calls an earlier app
            typeof(FirebasePushNotificationManager).GetField("OnNotificationOpened", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(CrossFirebasePushNotification.Manager, null);
            Phone = Phone.Start(() => new App(), Data);
            Assert.Empty(Phone.Errors);
            return Phone.Screen();
        }

        /// <summary>Does the actions one after another (host syntax, README "Start"); fails on an app exception; returns the screen.</summary>
        public string Do(params string[] actions)
        {
            foreach (var a in actions)
            {
                Phone.Do(a);
                Assert.True(Phone.Errors.Count == 0, a + ": " + string.Join("; ", Phone.Errors));
            }
            return Phone.Screen();
        }

        /// <summary>Logs in with the seeded password (user name + "123"), then sets the other addresses in Settings.</summary>
        public string LogIn(string user)
        {
            Do($"type Username {user}", $"type Password {user}123", "tap Login");
            Assert.False(Phone.Page is Views.LoginView, "not logged in:\n" + Phone.Screen());
            return Do("tap gear", $"type ActivityReportEntry {Url}/NonProductionReport/Reports", $"type ReportViewerEntry {Url}/ReportViewer/Home", "back");
        }

        /// <summary>A PNG of a QR code holding <paramref name="text"/>, for the "scan" action.</summary>
        public string Code(string text)
        {
            var px = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 240, Height = 240, Margin = 2 } }.Write(text);
            using var bitmap = new SKBitmap(new SKImageInfo(px.Width, px.Height, SKColorType.Bgra8888));
            Marshal.Copy(px.Pixels, 0, bitmap.GetPixels(), px.Pixels.Length);
            var path = Path.Combine(Data, "code-" + Guid.NewGuid().ToString("N") + ".png");
            using (var file = File.Create(path)) bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
            return path;
        }

        public void Dispose()
        {
            Server.StopAsync().GetAwaiter().GetResult();
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }
    }
}
