// Stands in for Plugin.Segmented's SegmentedControl: keeps the selected segment, raises OnSegmentSelected and runs the command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Plugin.Segmented.Control
{
    public class SegmentedControlOption : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SegmentedControlOption));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    }

    public class SegmentSelectEventArgs : EventArgs
    {
        public int NewValue { get; set; }
    }

    public class SegmentedControl : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SegmentedControl),
            propertyChanged: (b, o, n) => ((SegmentedControl)b).Children = ((IEnumerable)n)?.Cast<object>().Select(i => new SegmentedControlOption { Text = i?.ToString() }).ToList() ?? new List<SegmentedControlOption>());
        public static readonly BindableProperty SelectedSegmentProperty = BindableProperty.Create(nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SegmentedControl)b).OnSelected((int)n));
        public static readonly BindableProperty SegmentSelectedCommandProperty = BindableProperty.Create(nameof(SegmentSelectedCommand), typeof(ICommand), typeof(SegmentedControl));
        public static readonly BindableProperty SegmentSelectedCommandParameterProperty = BindableProperty.Create(nameof(SegmentSelectedCommandParameter), typeof(object), typeof(SegmentedControl));
        /// <summary>
        /// The colours and font size are only stored here and nothing draws them, while the real
        /// control's platform renderers paint the segments with them.
        /// </summary>
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty DisabledColorProperty = BindableProperty.Create(nameof(DisabledColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SegmentedControl), 14d);

        public event EventHandler<SegmentSelectEventArgs> OnSegmentSelected;

        public IList<SegmentedControlOption> Children { get; private set; } = new List<SegmentedControlOption>();
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public int SelectedSegment { get => (int)GetValue(SelectedSegmentProperty); set => SetValue(SelectedSegmentProperty, value); }
        public ICommand SegmentSelectedCommand { get => (ICommand)GetValue(SegmentSelectedCommandProperty); set => SetValue(SegmentSelectedCommandProperty, value); }
        public object SegmentSelectedCommandParameter { get => GetValue(SegmentSelectedCommandParameterProperty); set => SetValue(SegmentSelectedCommandParameterProperty, value); }
        public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }
        public Color SelectedTextColor { get => (Color)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }
        public Color DisabledColor { get => (Color)GetValue(DisabledColorProperty); set => SetValue(DisabledColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

        // a renderer draws the control once it is bound: the native control checks the selected segment, which raises the selection
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (!drawn && Children.Count > 0) { drawn = true; OnSelected(SelectedSegment); }
        }

        bool drawn;

        void OnSelected(int index)
        {
            if (index < 0 || index >= Children.Count)
                return;
            OnSegmentSelected?.Invoke(this, new SegmentSelectEventArgs { NewValue = index });
            var parameter = IsSet(SegmentSelectedCommandParameterProperty) ? SegmentSelectedCommandParameter : index;
            if (SegmentSelectedCommand?.CanExecute(parameter) == true)
                SegmentSelectedCommand.Execute(parameter);
        }
    }
}
