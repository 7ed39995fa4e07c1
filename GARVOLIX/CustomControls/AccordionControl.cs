/*
 * Builds a collapsible section in code: a horizontal header holding the title and an indicator
 * slot, above a content slot that starts hidden. Tapping the header flips the slot's visibility,
 * and the three properties just read and write the inner views.
 */
using Xamarin.Forms;

namespace GARVOLIX.CustomControls
{
    /// <summary>
    /// A header with a title and an indicator; tapping the header shows or hides the content below it.
    /// </summary>
    public class AccordionControl : ContentView
    {
        readonly Label _titleLabel = new Label { FontAttributes = FontAttributes.Bold, FontSize = 16, TextColor = Color.Black, VerticalOptions = LayoutOptions.Center };
        readonly ContentView _indicatorHolder = new ContentView { HorizontalOptions = LayoutOptions.EndAndExpand };
        /// <summary>
        /// The content starts collapsed. Nothing but the header tap changes IsVisible.
        /// </summary>
        readonly ContentView _contentHolder = new ContentView { IsVisible = false };

        public AccordionControl()
        {
            var header = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _titleLabel, _indicatorHolder } };
            var tap = new TapGestureRecognizer();
            // Only the content's visibility flips. The indicator view is left as it is, so an
            // arrow that should turn must be changed by whoever set it.
            tap.Tapped += (sender, e) => _contentHolder.IsVisible = !_contentHolder.IsVisible;
            header.GestureRecognizers.Add(tap);
            // Spacing 0 puts the content directly under the header with no gap.
            Content = new StackLayout { Spacing = 0, Children = { header, _contentHolder } };
        }

        /// <summary>
        /// This is a plain property with no BindableProperty, so XAML can set it directly but
        /// cannot bind it.
        /// </summary>
        public string Title
        {
            get { return _titleLabel.Text; }
            set { _titleLabel.Text = value; }
        }

        /// <summary>
        /// Swapping the content keeps the holder's visibility, so a new view shows at once if the
        /// section is open.
        /// </summary>
        public View AccordionContentView
        {
            get { return _contentHolder.Content; }
            set { _contentHolder.Content = value; }
        }

        public View IndicatorView
        {
            get { return _indicatorHolder.Content; }
            set { _indicatorHolder.Content = value; }
        }
    }
}
