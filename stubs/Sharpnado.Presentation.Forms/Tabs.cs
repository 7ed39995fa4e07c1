// Stands in for Sharpnado.Presentation.Forms' tabs: a tab host whose tabs select an index, and a view switcher showing the child at that index.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Sharpnado.Presentation.Forms.CustomViews.Tabs
{
    public enum TabType { Fixed, Scrollable }

    public abstract class TabItem : ContentView
    {
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabItem), false);
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }

    public class UnderlinedTabItem : TabItem
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(UnderlinedTabItem));
        public static readonly BindableProperty LabelSizeProperty = BindableProperty.Create(nameof(LabelSize), typeof(double), typeof(UnderlinedTabItem), 14d);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(UnderlinedTabItem));
        public static readonly BindableProperty SelectedTabColorProperty = BindableProperty.Create(nameof(SelectedTabColor), typeof(Color), typeof(UnderlinedTabItem), Color.Default);
        public static readonly BindableProperty UnselectedLabelColorProperty = BindableProperty.Create(nameof(UnselectedLabelColor), typeof(Color), typeof(UnderlinedTabItem), Color.Default);
        /// <summary>
        /// UnderlineAllTab is only stored in this stub, and no underline is drawn; the library's
        /// tab draws an underline in SelectedTabColor. Here that colour reaches the label text
        /// only.
        /// </summary>
        public static readonly BindableProperty UnderlineAllTabProperty = BindableProperty.Create(nameof(UnderlineAllTab), typeof(bool), typeof(UnderlinedTabItem), true);

        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public double LabelSize { get => (double)GetValue(LabelSizeProperty); set => SetValue(LabelSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public Color SelectedTabColor { get => (Color)GetValue(SelectedTabColorProperty); set => SetValue(SelectedTabColorProperty, value); }
        public Color UnselectedLabelColor { get => (Color)GetValue(UnselectedLabelColorProperty); set => SetValue(UnselectedLabelColorProperty, value); }
        public bool UnderlineAllTab { get => (bool)GetValue(UnderlineAllTabProperty); set => SetValue(UnderlineAllTabProperty, value); }

        public UnderlinedTabItem() => Content = new Label();

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (Content is Label text)
            {
                text.Text = Label;
                text.FontSize = LabelSize;
                text.FontFamily = FontFamily;
                text.TextColor = IsSelected ? SelectedTabColor : UnselectedLabelColor;
            }
        }
    }

    public class TabHostView : Grid
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(TabHostView), -1, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((TabHostView)b).MarkSelected());
        /// <summary>
        /// TabType and ShowScrollbar are only stored in this stub, which always lays the tabs out
        /// as equal star columns. In the library, Scrollable tabs sit in a horizontal scroll view.
        /// </summary>
        public static readonly BindableProperty TabTypeProperty = BindableProperty.Create(nameof(TabType), typeof(TabType), typeof(TabHostView), TabType.Fixed);
        public static readonly BindableProperty ShowScrollbarProperty = BindableProperty.Create(nameof(ShowScrollbar), typeof(bool), typeof(TabHostView), false);

        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public TabType TabType { get => (TabType)GetValue(TabTypeProperty); set => SetValue(TabTypeProperty, value); }
        public bool ShowScrollbar { get => (bool)GetValue(ShowScrollbarProperty); set => SetValue(ShowScrollbarProperty, value); }
        public ObservableCollection<TabItem> Tabs { get; } = new ObservableCollection<TabItem>();

        public TabHostView()
        {
            ColumnSpacing = 0;
            Tabs.CollectionChanged += OnTabsChanged;
        }

        // Selecting a tab (a tap) sets the index; a disabled tab stays unselected.
        public void SelectTab(TabItem tab)
        {
            if (tab.IsEnabled)
                SelectedIndex = Tabs.IndexOf(tab);
        }

        void OnTabsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Children.Clear();
            ColumnDefinitions.Clear();
            foreach (var tab in Tabs)
            {
                if (tab.GestureRecognizers.Count == 0)
                    tab.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectTab(tab)) });
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                Children.Add(tab, ColumnDefinitions.Count - 1, 0);
            }
            MarkSelected();
        }

        void MarkSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
                Tabs[i].IsSelected = i == SelectedIndex;
        }
    }

    public class ViewSwitcher : Grid
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(ViewSwitcher), -1, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ViewSwitcher)b).ShowSelected());
        /// <summary>
        /// Animate is only stored in this stub, which switches views by toggling IsVisible at once;
        /// the library can animate the switch.
        /// </summary>
        public static readonly BindableProperty AnimateProperty = BindableProperty.Create(nameof(Animate), typeof(bool), typeof(ViewSwitcher), false);

        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public bool Animate { get => (bool)GetValue(AnimateProperty); set => SetValue(AnimateProperty, value); }

        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);
            ShowSelected();
        }

        void ShowSelected()
        {
            for (int i = 0; i < Children.Count; i++)
                Children[i].IsVisible = i == SelectedIndex;
        }
    }
}
