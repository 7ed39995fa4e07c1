// Plays the Android web view for the app's WebViews: a page source (address or HTML) is loaded as the renderer does
// (from this machine only, as the phone's network allows), Navigating/Navigated are raised, and the screen shows the page's text.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Host
{
    public static class AndroidWeb
    {
        static readonly HttpClient web = new HttpClient();
        static readonly ConditionalWeakTable<WebView, string> pages = new ConditionalWeakTable<WebView, string>();

        /// <summary>Loads the web view's page now and whenever its source changes.</summary>
        public static void Attach(WebView view)
        {
            if (pages.TryGetValue(view, out _)) return;
            pages.Add(view, null);
            view.PropertyChanged += (s, e) => { if (e.PropertyName == WebView.SourceProperty.PropertyName) Load(view); };
            Load(view);
        }

        static async void Load(WebView view)
        {
            var source = view.Source;
            var url = (source as UrlWebViewSource)?.Url ?? (source as HtmlWebViewSource)?.BaseUrl;
            if (source == null || source is UrlWebViewSource && string.IsNullOrEmpty(url)) return;
            var going = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, source, url);
            view.SendNavigating(going);
            if (going.Cancel) return;
            var result = WebNavigationResult.Success;
            try { pages.AddOrUpdate(view, source is HtmlWebViewSource h ? Text(h.Html) : await Page(url)); }
            catch (Exception e) when (e is HttpRequestException || e is InvalidOperationException || e is System.Threading.Tasks.TaskCanceledException)
            {
                result = WebNavigationResult.Failure;
                pages.AddOrUpdate(view, "(the page could not be loaded)");
            }
            view.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, result));
        }

        /// <summary>The web view's line: its address, then the text of the loaded page (table cells joined by " | ").</summary>
        public static string Describe(WebView view) =>
            "web: " + ((view.Source as UrlWebViewSource)?.Url ?? "(html)") + (pages.TryGetValue(view, out var text) && text != null ? Environment.NewLine + text : "");

        // a page's text; a file that is no page (a PDF, an image) shows as its type
        static async System.Threading.Tasks.Task<string> Page(string url)
        {
            using var answer = await web.GetAsync(url);
            var type = answer.EnsureSuccessStatusCode().Content.Headers.ContentType?.MediaType ?? "";
            return type.StartsWith("text/") ? Text(await answer.Content.ReadAsStringAsync()) : $"({type} file)";
        }

        static string Text(string html)
        {
            var s = Regex.Replace(html ?? "", @"<(head|script|style)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]>\s*(?=<t[dh])", " | ", RegexOptions.IgnoreCase);
            s = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(s, @"<(br|/tr|/h\d|/p|/div|/li|/table)\b[^>]*>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", ""));
            return string.Join(Environment.NewLine, s.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        }
    }
}
