// Stands in for the phone: Xamarin.Forms' Android platform (Forms.Init, the main thread, renderers' page
// lifecycle, dialogs, timers, storage), with the current page shown as text and the user's actions as lines.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SelectionMode = Xamarin.Forms.SelectionMode;
using Switch = Xamarin.Forms.Switch;
using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.DataGrid;
using FFImageLoading.Forms;
using Plugin.FirebasePushNotification;
using Plugin.Media;
using Plugin.Segmented.Control;
using Rg.Plugins.Popup.Services;
using SignaturePad.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace Host
{
    public class Phone : SynchronizationContext, IPlatformServices, IDeserializer, ISystemResourcesProvider, IIsolatedStorageFile
    {
        public static Phone Current;
        public Application App { get; private set; }
        public readonly List<object> Dialogs = new List<object>();     // open AlertArguments, ActionSheetArguments, PromptArguments
        public readonly List<string> Opened = new List<string>();      // addresses opened by the last action
        public readonly List<Exception> Errors = new List<Exception>(); // app exceptions of the last action
        public TimeSpan Timeout = TimeSpan.FromSeconds(30);
        public bool Quit;

        readonly string dir;
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly List<Timer> timers = new List<Timer>();
        readonly List<Element> items = new List<Element>();
        readonly HashSet<Cell> appeared = new HashSet<Cell>();
        readonly Dictionary<(ItemsView, object), View> made = new Dictionary<(ItemsView, object), View>();
        List<Page> shown = new List<Page>();
        Thread main = Thread.CurrentThread;
        int ops;
        bool ended; // a later start ended this app: nothing of it is on the screen
        static int http;
        static object subscriber; // keeps the dialog subscriptions alive
        static readonly HttpClient web = new HttpClient();
        static readonly DataContractSerializer properties = new DataContractSerializer(typeof(Dictionary<string, object>));

        public class Missing : Exception { public Missing(string what) : base("not on the screen: " + what) { } }

        Phone(string dataDir) { dir = dataDir; Directory.CreateDirectory(Path.Combine(dir, "store")); }

        /// <summary>Does what Forms.Init and the Android activity do, creates the app and shows its first page.</summary>
        public static Phone Start(Func<Application> createApp, string dataDir)
        {
            // the app running before goes away: its pages leave the screen (and let go of what they listen to) and do not come back
            var old = Current;
            old?.Run(() => old.ended = true);
            var p = Current = new Phone(dataDir);
            Device.PlatformServices = p;
            // The device info is fixed (the Display class below) and the idiom is always Phone,
            // where Android reads both from the device it runs on.
            Device.Info = new Display();
            Device.SetIdiom(TargetIdiom.Phone);
            FileSystem.AppDataDirectory = dataDir;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(p);
            DependencyService.RegisterSingleton<IDeserializer>(p);
            if (subscriber == null)
            {
                subscriber = new object();
                // Alerts, action sheets and prompts are only recorded in Dialogs, where Answer or
                // Back completes them; nothing is drawn, whereas the Android platform shows a
                // native dialog for each of these messages.
                MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (s, a) => Current.Dialogs.Add(a));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (s, a) => Current.Dialogs.Add(a));
                MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (s, a) => Current.Dialogs.Add(a));
                DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
                // the phone's network reaches this machine only: other addresses go to a closed port
                HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:9", true);
            }
            p.Run(() =>
            {
                PopupNavigation.Instance.PopAllAsync(false); // a new process: no popups yet
                CrossMedia.NextPhotoPath = null;
                p.App = createApp();
                p.App.DescendantAdded += (s, e) => p.Added(e.Element);
                p.App.ModalPushed += p.Nav;
                p.App.ModalPopped += p.Nav;
                p.App.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) { p.AddedAll(p.App.MainPage); p.Show(); } };
                p.AddedAll(p.App);
                p.App.SendStart();
                p.Show();
            });
            return p.App != null ? p : throw new InvalidOperationException("The app did not start.", p.Errors.FirstOrDefault());
        }

        void Added(Element e)
        {
            if (e is Page page) page.IsPlatformEnabled = true;
            if (e is WebView w) AndroidWeb.Attach(w);
            if (e is NavigationPage n) { n.Pushed -= Nav; n.Pushed += Nav; n.Popped -= Nav; n.Popped += Nav; n.PoppedToRoot -= Nav; n.PoppedToRoot += Nav; }
        }

        void AddedAll(Element e) { Added(e); foreach (var c in ((IElementController)e).LogicalChildren) AddedAll(c); }

        // as on Android, a page comes on the screen once the navigation call has returned
        void Nav(object sender, EventArgs e) => Post(_ => Show(), null);

        /// <summary>The pages on the screen, outermost first: the top modal page (or the main page) with its current pages, then the popups.</summary>
        public List<Page> Chain()
        {
            var l = new List<Page>();
            for (var p = App.NavigationProxy.ModalStack.LastOrDefault() ?? App.MainPage; p != null; p = (p as IPageContainer<Page>)?.CurrentPage) l.Add(p);
            l.AddRange(Popups());
            return l;
        }

        IEnumerable<Page> Popups() => PopupNavigation.Instance.PopupStack;

        /// <summary>The page the user sees (under any popup).</summary>
        public Page Page => Chain().Last(p => !Popups().Contains(p));

        // what the renderers do: pages leaving the screen disappear, pages coming on it appear
        void Show()
        {
            var now = ended ? new List<Page>() : Chain();
            foreach (var p in shown.Except(now).Reverse()) p.SendDisappearing();
            shown = now;
            foreach (var p in now) { p.IsPlatformEnabled = true; p.SendAppearing(); }
            // list rows on the screen appear (once each), as the list renderer reports them
            foreach (var lv in Popups().Append(Page).SelectMany(Visible).OfType<ListView>().ToList())
                foreach (var c in ((ITemplatedItemsView<Cell>)lv).TemplatedItems.ToList()) if (appeared.Add(c)) lv.SendCellAppearing(c);
        }

        // the main thread: runs an action, then whatever it queued, until the app is idle
        void Run(Action action, double seconds = 0)
        {
            var old = SynchronizationContext.Current;
            main = Thread.CurrentThread;
            SetSynchronizationContext(this);
            try
            {
                // Exceptions from the action, and from queued work below, go into Errors for
                // Screen to list instead of ending the process as an uncaught exception on
                // Android's main thread would; Missing is let through so that it reaches Do's
                // caller.
                try { action(); } catch (Exception e) when (!(e is Missing)) { Errors.Add(e); }
                var start = DateTime.UtcNow; var busy = start;
                // Unlike a real main thread, the loop stops: when nothing is queued, no HTTP
                // request is open, and either no async operation is pending, a dialog waits, or
                // nothing has run for a second, and at least the given seconds have passed (1 for
                // "wait"). Otherwise it stops once Timeout runs out.
                while (DateTime.UtcNow - start < Timeout)
                {
                    if (queue.TryTake(out var work, 50))
                    {
                        try { work.Item1(work.Item2); } catch (Exception e) { Errors.Add(e); }
                        busy = DateTime.UtcNow;
                        continue;
                    }
                    try { Show(); } catch (Exception e) { Errors.Add(e); }
                    var quiet = DateTime.UtcNow - busy > TimeSpan.FromSeconds(1);
                    if (queue.Count == 0 && http == 0 && (ops == 0 || Dialogs.Count > 0 || quiet) && (DateTime.UtcNow - start).TotalSeconds >= seconds) break;
                }
            }
            finally { SetSynchronizationContext(old); }
        }

        /// <summary>
        /// Posted work runs only while Run is looping, so between actions nothing runs: no queued
        /// continuation and no timer callback. On Android the main looper keeps running all the
        /// time.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));
        public override void OperationStarted() => Interlocked.Increment(ref ops);
        public override void OperationCompleted() => Interlocked.Decrement(ref ops);
        public override SynchronizationContext CreateCopy() => this;

        // ---- the user's actions ----

        /// <summary>One action as typed by the user, e.g. "tap Login"; waits until the app is idle.</summary>
        public void Do(string line)
        {
            Errors.Clear(); Opened.Clear();
            int browsed = Browser.OpenedUris.Count, launched = Launcher.OpenedUris.Count;
            var verb = line.Split(' ')[0].ToLowerInvariant();
            var rest = line.Substring(verb.Length).Trim();
            Run(() =>
            {
                switch (verb)
                {
                    case "type": Type(rest); break;
                    case "tap": Tap(Find(rest, e => true)); break;
                    case "pick": Pick(rest); break;
                    case "toggle": Toggle(Find(rest, e => true)); break;
                    case "item": Tap(Item(rest)); break;
                    case "answer": Answer(rest, false); break;
                    case "prompt": Answer(rest, true); break;
                    case "back": Back(); break;
                    case "pull": ((IListViewController)Find(rest, e => e is ListView l && l.IsPullToRefreshEnabled)).SendRefreshing(); break;
                    case "sign": ((SignaturePadView)Find(rest, e => e is SignaturePadView)).AddStroke(new[] { new Point(10, 40), new Point(60, 10), new Point(110, 40) }); break;
                    case "scan": if (((Page as ZXingScannerPage) ?? throw new Missing("scanner")).ScanFile(Path.GetFullPath(rest)) == null) throw new Missing("a code in " + rest); break;
                    case "photo": CrossMedia.NextPhotoPath = Path.GetFullPath(rest); break;
                    case "push": CrossFirebasePushNotification.Manager.SendNotificationOpened(new Dictionary<string, object> { ["title"] = rest.Split('|')[0], ["body"] = rest.Split('|').Last() }); break;
                    case "wait": break;
                    case "quit": App.SendSleep(); Quit = true; break;
                    default: throw new Missing("action " + verb);
                }
            }, verb == "wait" ? 1 : 0);
            Opened.AddRange(Browser.OpenedUris.Skip(browsed).Concat(Launcher.OpenedUris.Skip(launched)));
        }

        // the n-th list item on the screen, or the element named after the number inside it ("item 2 View")
        Element Item(string rest)
        {
            Screen();
            var w = rest.Split(' ', 2);
            var item = items.ElementAtOrDefault(int.Parse(w[0]) - 1) ?? throw new Missing("item " + w[0]);
            return w.Length < 2 ? item : Visible(item).FirstOrDefault(e => Names(e).Any(n => Same(n, w[1]))) ?? throw new Missing(rest);
        }

        void Type(string rest)
        {
            var (field, text) = Split(rest, e => e is InputView || e is SearchBar || e is DatePicker || e is TimePicker || e is Slider || e is Stepper);
            switch (field)
            {
                case Entry en: en.Text = text; en.SendCompleted(); break;
                case Editor ed: ed.Text = text; ed.SendCompleted(); break;
                case SearchBar sb: sb.Text = text; sb.OnSearchButtonPressed(); break;
                case DatePicker dp: dp.Date = DateTime.Parse(text); break;
                case TimePicker tp: tp.Time = TimeSpan.Parse(text); break;
                case Slider sl: sl.Value = double.Parse(text); ((ISliderController)sl).SendDragCompleted(); break;
                case Stepper st: st.Value = double.Parse(text); break;
            }
        }

        void Pick(string rest)
        {
            var (picker, item) = Split(rest, e => e is Picker);
            var items = ((Picker)picker).Items;
            var i = items.IndexOf(items.FirstOrDefault(x => Same(x, item)) ?? items.FirstOrDefault(x => x.IndexOf(item, StringComparison.OrdinalIgnoreCase) >= 0));
            ((Picker)picker).SelectedIndex = i >= 0 ? i : throw new Missing(item);
        }

        void Tap(Element e)
        {
            switch (e)
            {
                case IButtonController b: b.SendClicked(); return;
                case IMenuItemController m: m.Activate(); return;
                case Switch _: case CheckBox _: Toggle(e); return;
                case RadioButton r: r.IsChecked = true; return;
                case SegmentedControlOption o: var sc = Visible(Page).OfType<SegmentedControl>().First(c => c.Children.Contains(o)); sc.SelectedSegment = sc.Children.IndexOf(o); return;
            }
            for (var x = e; x != null && !(x is Page); x = x.Parent)
            {
                if (Tapper(x) is TapGestureRecognizer tap) { tap.SendTapped((View)x); return; }
                if (x is Cell c && x.Parent is ListView lv) { lv.NotifyRowTapped(((ITemplatedItemsView<Cell>)lv).TemplatedItems.IndexOf(c), c); return; }
                if (!(x.Parent is ItemsView iv)) continue;
                // a collection item: the tappable view covering it, else the selection
                if (Visible(e).FirstOrDefault(v => Tapper(v) != null) is View inner) Tapper(inner).SendTapped(inner);
                else if (iv is SelectableItemsView sv && sv.SelectionMode == SelectionMode.Single) sv.SelectedItem = x.BindingContext;
                else if (iv is SelectableItemsView mv && mv.SelectionMode == SelectionMode.Multiple && !mv.SelectedItems.Remove(x.BindingContext)) mv.SelectedItems.Add(x.BindingContext);
                return;
            }
        }

        static TapGestureRecognizer Tapper(Element e) => (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

        void Toggle(Element e)
        {
            var t = new[] { e }.Concat(e.Parent == null ? new Element[0] : Visible(e.Parent)).FirstOrDefault(x => x is Switch || x is CheckBox) ?? throw new Missing("switch " + Name(e));
            if (t is Switch s) s.IsToggled = !s.IsToggled; else ((CheckBox)t).IsChecked = !((CheckBox)t).IsChecked;
        }

        void Answer(string text, bool typed)
        {
            var d = Dialogs.FirstOrDefault() ?? throw new Missing("dialog");
            switch (d)
            {
                case AlertArguments a when Same(a.Accept, text) || Same(a.Cancel, text): a.SetResult(Same(a.Accept, text)); break;
                case ActionSheetArguments s when new[] { s.Cancel, s.Destruction }.Concat(s.Buttons).Any(b => Same(b, text)):
                    s.SetResult(new[] { s.Cancel, s.Destruction }.Concat(s.Buttons).First(b => Same(b, text))); break;
                case PromptArguments p when typed: p.SetResult(text); break;
                case PromptArguments p when Same(p.Cancel, text) || Same(p.Accept, text): p.SetResult(Same(p.Accept, text) ? p.InitialValue ?? "" : null); break;
                default: throw new Missing("button " + text);
            }
            Dialogs.Remove(d);
        }

        void Back()
        {
            if (Dialogs.FirstOrDefault() is object d)
            {
                if (d is AlertArguments a) a.SetResult(false); else if (d is ActionSheetArguments s) s.SetResult(null); else ((PromptArguments)d).SetResult(null);
                Dialogs.Remove(d);
            }
            else if (PopupNavigation.Instance.PopupStack.LastOrDefault() is Page popup)
            {
                // a popup closes unless it handles the button itself (Page's own handling would pop a modal page)
                var own = popup.GetType().GetMethod("OnBackButtonPressed", BindingFlags.NonPublic | BindingFlags.Instance).DeclaringType != typeof(Page);
                if (!own || !popup.SendBackButtonPressed()) PopupNavigation.Instance.PopAsync();
            }
            else if (App.NavigationProxy.ModalStack.LastOrDefault() is Page modal) { if (!modal.SendBackButtonPressed()) App.NavigationProxy.PopModalAsync(); }
            else App.MainPage.SendBackButtonPressed();
        }

        // ---- finding things on the screen ----

        static bool Same(string a, string b) => a != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);

        (Element, string) Split(string rest, Func<Element, bool> kind)
        {
            var w = rest.Split(' ');
            for (var i = w.Length; i > 0; i--)
            {
                var e = Find(string.Join(" ", w.Take(i)), kind, false);
                if (e != null) return (e, string.Join(" ", w.Skip(i)));
            }
            throw new Missing(rest);
        }

        /// <summary>The first visible element (popups first, then toolbar, then page) whose text, placeholder, title, x:Name, AutomationId or image is <paramref name="key"/>
        /// (else contains it), or the first element of the kind after it.</summary>
        public Element Find(string key, Func<Element, bool> kind, bool required = true)
        {
            // "#n name": the element so named inside the n-th list item (rows with the same fields); "#0 name": outside the lists
            var n = key.StartsWith("#") && key.Contains(' ') && int.TryParse(key.Substring(1, key.IndexOf(' ') - 1), out var i) ? i.ToString() : null;
            key = n == null ? key : key.Substring(key.IndexOf(' ') + 1);
            var all = (n == "0" ? Visible(Page).Where(e => !InList(e)) : n != null ? Visible(Item(n))
                : Popups().Reverse().SelectMany(Visible).Concat(Chain().SelectMany(p => p.ToolbarItems)).Concat(Visible(Page))).ToList();
            var hit = all.FirstOrDefault(e => key == "" ? kind(e) : Names(e).Any(n => Same(n, key)))
                ?? all.FirstOrDefault(e => Names(e).Any(n => n.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0));
            // a label names the field that follows it
            hit = hit == null || kind(hit) ? hit : all.Skip(all.IndexOf(hit)).FirstOrDefault(kind);
            return hit ?? (required ? throw new Missing(key) : (Element)null);
        }

        static bool InList(Element e) => e.Parent != null && (e.Parent is ListView || e.Parent is ItemsView || InList(e.Parent));

        static IEnumerable<string> Names(Element e) => new[]
        {
            e.AutomationId, e.StyleId, Text(e), (e as Entry)?.Placeholder, (e as Editor)?.Placeholder, (e as SearchBar)?.Placeholder,
            (e as Picker)?.Title, (e as TextCell)?.Detail, File((e as Image)?.Source ?? (e as ImageButton)?.Source ?? (e as Button)?.ImageSource ?? (e as MenuItem)?.IconImageSource ?? (e as CachedImage)?.Source),
        }.Where(n => !string.IsNullOrEmpty(n));

        static string Text(Element e) => e switch
        {
            Label l => l.FormattedText?.ToString() ?? l.Text,
            Button b => b.Text,
            MenuItem m => m.Text,
            InputView i => i.Text,
            TextCell c => c.Text,
            Span s => s.Text,
            RadioButton r => r.Content as string,
            SegmentedControlOption o => o.Text,
            _ => null,
        };

        static string File(ImageSource s) => s is FileImageSource f ? Path.GetFileNameWithoutExtension(f.File) : (s as UriImageSource)?.Uri?.ToString();

        static string Name(Element e) => e.AutomationId ?? e.StyleId ?? "";

        /// <summary>The element and everything visible in it, in screen order (list items made from their templates).</summary>
        IEnumerable<Element> Visible(Element e)
        {
            if (e is VisualElement v && !v.IsVisible) yield break;
            yield return e;
            foreach (var c in Kids(e).Concat(Ends(e))) foreach (var x in Visible(c)) yield return x;
        }

        // a list view's header and footer (above and below its rows)
        static Element[] Ends(Element e) => e is ListView l ? new[] { l.HeaderElement, l.FooterElement }.Where(x => x != null).ToArray() : new Element[0];

        IEnumerable<Element> Kids(Element e)
        {
            if (e is ListView lv) return ((ITemplatedItemsView<Cell>)lv).TemplatedItems.ToList();
            if (e is SegmentedControl sc) return sc.Children.ToList();
            if (e is DataGridView g) return AndroidGrid.Rows(g).ToList();
            if (e is ItemsView iv) return (iv.ItemsSource ?? new object[0]).Cast<object>().Select(i => Make(iv, i)).Where(x => x != null).ToList();
            return ((IElementController)e).LogicalChildren.ToList();
        }

        // CollectionView/CarouselView items, made from their templates as the renderer does
        View Make(ItemsView iv, object item)
        {
            if (made.TryGetValue((iv, item), out var v)) return v;
            var t = iv.ItemTemplate is DataTemplateSelector s ? s.SelectTemplate(item, iv) : iv.ItemTemplate;
            v = t?.CreateContent() as View ?? new Label { Text = item?.ToString() };
            v.BindingContext = item;
            v.Parent = iv;
            return made[(iv, item)] = v;
        }

        // ---- the screen ----

        /// <summary>The screen as text: title, toolbar, the page's contents, popups, open dialog, opened addresses, errors.</summary>
        public string Screen()
        {
            var s = new StringBuilder();
            items.Clear();
            var page = Page;
            s.AppendLine($"== {(string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title)} ==");
            var bar = Chain().SelectMany(p => p.ToolbarItems).Select(t => $"[{t.Text ?? File(t.IconImageSource)}]").ToList();
            if (bar.Count > 0) s.AppendLine("toolbar: " + string.Join(" ", bar));
            Write(page, s, "");
            foreach (var p in Popups()) { s.AppendLine("-- popup --"); Write(p, s, "  "); }
            foreach (var d in Dialogs)
                s.AppendLine(d switch
                {
                    AlertArguments a => $"!! {a.Title}: {a.Message} " + Buttons(a.Accept, a.Cancel),
                    ActionSheetArguments a => $"!! {a.Title}: " + Buttons(new[] { a.Destruction }.Concat(a.Buttons).Append(a.Cancel).ToArray()),
                    PromptArguments a => $"!! {a.Title}: {a.Message} ({a.Placeholder}) \"{a.InitialValue}\" " + Buttons(a.Accept, a.Cancel),
                    _ => d.ToString(),
                });
            foreach (var o in Opened) s.AppendLine("opened: " + o);
            foreach (var e in Errors) s.AppendLine($"! {e.GetType().Name}: {e.Message}");
            return s.ToString();
        }

        static string Buttons(params string[] b) => string.Join(" ", b.Where(x => x != null).Select(x => $"[{x}]"));

        void Write(Element e, StringBuilder s, string indent)
        {
            if (e is VisualElement v && !v.IsVisible) return;
            var line = Describe(e);
            if (line != null) s.Append(indent).AppendLine(line);
            var list = e is ListView || e is ItemsView || e is DataGridView;
            if ((e as ListView)?.HeaderElement is Element header) Write(header, s, indent);
            foreach (var c in Kids(e))
            {
                if (!list) { Write(c, s, indent); continue; }
                items.Add(c);
                var item = new StringBuilder();
                Write(c, item, "");
                s.Append(indent).AppendLine($"#{items.Count} " + item.ToString().Trim().Replace(Environment.NewLine, " | "));
            }
            if ((e as ListView)?.FooterElement is Element footer) Write(footer, s, indent);
        }

        static string Describe(Element e)
        {
            var name = Name(e);
            var tappable = e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
            switch (e)
            {
                case Label l when !string.IsNullOrEmpty(Text(l)): return tappable ? $"[{Text(l)}]" : Text(l);
                case Entry en: return $"{en.Placeholder ?? name}: \"{(en.IsPassword ? new string('*', en.Text?.Length ?? 0) : en.Text)}\"";
                case Editor ed: return $"{ed.Placeholder ?? name}: \"{ed.Text}\"";
                case SearchBar sb: return $"{sb.Placeholder ?? name}: \"{sb.Text}\"";
                case Button b: return $"[{b.Text ?? File(b.ImageSource) ?? name}]" + (b.IsEnabled ? "" : " (off)");
                case ImageButton ib: return $"[{File(ib.Source) ?? name}]";
                case Image im when tappable: return $"[{File(im.Source) ?? name}]";
                case CachedImage ci when tappable: return $"[{File(ci.Source) ?? name}]";
                case Picker p: return $"{p.Title ?? name}: <{(p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : p.SelectedItem)}> of {{{string.Join(", ", p.Items)}}}";
                case DatePicker dp: return $"{name}: {dp.Date:yyyy-MM-dd}";
                case TimePicker tp: return $"{name}: {tp.Time}";
                case Slider sl: return $"{name}: {sl.Value}";
                case Stepper st: return $"{name}: {st.Value}";
                case Switch sw: return $"({(sw.IsToggled ? "on" : "off")}) {name}";
                case CheckBox cb: return $"[{(cb.IsChecked ? "x" : " ")}] {name}";
                case RadioButton r: return $"({(r.IsChecked ? "o" : " ")}) {r.Content}";
                case TextCell c: return string.IsNullOrEmpty(c.Detail) ? c.Text : $"{c.Text} / {c.Detail}";
                case ActivityIndicator ai when ai.IsRunning: return "(busy)";
                case SegmentedControl sc: return string.Join(" ", sc.Children.Select((o, i) => i == sc.SelectedSegment ? $"<{o.Text}>" : $"[{o.Text}]"));
                case DataGridView g: return AndroidGrid.Describe(g);
                case ChartBaseView ch: return AndroidViews.Describe(ch);
                case SignaturePadView sp: return $"signature pad: {sp.Strokes.Count()} strokes";
                case WebView w: return AndroidWeb.Describe(w);
                default: return null;
            }
        }

        // ---- IPlatformServices ----

        public bool IsInvokeRequired => Thread.CurrentThread != main;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// The theme is always Light, whereas on Android it follows the device's dark mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        /// <summary>
        /// The action is always queued, even when called on the main thread, and that thread is
        /// whichever thread last entered Run.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => Post(_ => action(), null);
        public Ticker CreateTicker() => new Tick();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        public string GetMD5Hash(string input) => GetHash(input);
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => web.GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => this;
        /// <summary>
        /// The address is only added to Opened for Screen to list, where Android would start an
        /// activity to view it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Opened.Add(uri.ToString());
        public void QuitApplication() => Quit = true;
        /// <summary>
        /// Every view measures 100 by 20 whatever the constraints, where Android measures the
        /// native view, so layouts get these fixed sizes.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));

        /// <summary>
        /// These fixed sizes replace the ones Android derives from its text appearances;
        /// NamedSize.Default falls to the last arm, giving 12 for labels, 18 for input views and 14
        /// for anything else.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Medium => 14, NamedSize.Large => 18, NamedSize.Body => 16,
            NamedSize.Caption => 12, NamedSize.Header => 14, NamedSize.Subtitle => 16, NamedSize.Title => 24,
            _ => typeof(Label).IsAssignableFrom(targetElementType) ? 12 : typeof(InputView).IsAssignableFrom(targetElementType) ? 18 : 14,
        };

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer t = null;
            t = new Timer(_ => Post(__ => { if (!callback()) t.Dispose(); }, null), null, interval, interval);
            timers.Add(t);
        }

        class Tick : Ticker
        {
            bool on;
            /// <summary>
            /// Signals go out back to back on the calling thread, with a 16 ms step and no real
            /// delay, so EnableTimer returns only after a signal's handler disables the timer;
            /// Android's ticker signals once per display frame.
            /// </summary>
            protected override void EnableTimer() { on = true; while (on) SendSignals(16); }
            protected override void DisableTimer() => on = false;
        }

        class Display : DeviceInfo
        {
            /// <summary>
            /// The screen size is fixed. The scaled size is the pixel size divided by 2.625 (1080 /
            /// 2.625 = 411.43, 1920 / 2.625 = 731.43), where Android reads all three values from
            /// the device.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(411.43, 731.43);
            public override double ScalingFactor => 2.625;
        }

        // counts the app's HTTP requests in flight, so an action waits for their answers
        class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener l) { if (l.Name == "HttpHandlerDiagnosticListener") l.Subscribe(this); }
            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key.EndsWith(".Start")) Interlocked.Increment(ref http);
                else if (e.Key.EndsWith(".Stop")) Interlocked.Decrement(ref http);
            }
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        // ---- ISystemResourcesProvider, IDeserializer (Application.Properties in a file), IIsolatedStorageFile ----

        public IResourceDictionary GetSystemResources()
        {
            // Each key gets an empty Label style with no setters, so Device.Styles set no font
            // size or color here, unlike Android, whose styles carry the theme's text appearance.
            var d = new ResourceDictionary();
            foreach (var key in new[] { Device.Styles.BodyStyleKey, Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey,
                Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
                d[key] = new Style(typeof(Label));
            return d;
        }

        string PropertiesFile => Path.Combine(dir, "properties.xml");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            if (!System.IO.File.Exists(PropertiesFile)) return Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>());
            using var f = System.IO.File.OpenRead(PropertiesFile);
            return Task.FromResult((IDictionary<string, object>)properties.ReadObject(f));
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> values)
        {
            try
            {
                var m = new MemoryStream();
                properties.WriteObject(m, new Dictionary<string, object>(values));
                System.IO.File.WriteAllBytes(PropertiesFile, m.ToArray());
            }
            catch (SerializationException e) { Trace.WriteLine("Xamarin.Forms PropertyStore: Exception while writing Application properties: " + e.Message); }
            return Task.CompletedTask;
        }

        string Store(string path) => Path.Combine(dir, "store", path);
        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Store(path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Store(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(System.IO.File.Exists(Store(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)System.IO.File.GetLastWriteTime(Store(path)));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Store(path), mode, access, share));
    }
}
