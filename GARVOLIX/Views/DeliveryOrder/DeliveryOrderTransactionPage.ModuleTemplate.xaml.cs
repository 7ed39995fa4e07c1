/*
 * Builds one data row entirely in code: a Grid that shows five bound values side by side,
 * separated by vertical divider lines, with a horizontal line underneath. Every label and divider
 * takes its Style from application resources by key, so those keys must exist before this code
 * runs. The values come from whatever BindingContext the returned grid receives.
 */
using GARVOLIX.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliveryOrderTransactionPage : BaseContentPage
    {
        /// <summary>
        /// Each call creates a fresh set of controls. Nothing here sets a BindingContext, so the
        /// bindings stay empty until the host assigns one.
        /// </summary>
        private Grid LoadDataTemplate()
        {
            // The five star columns have weights 0.43, 0.18, 0.13, 0.10 and 0.16, which add up to
            // 1.00. The name column therefore gets 43% of the width left after the four Auto
            // divider columns are measured. Row 0 stretches to hold the content, and the Auto row
            // 1 is only as tall as the horizontal line.
            var layout = new Grid
            {
                Margin = new Thickness(0, 0),
                Padding = new Thickness(0),
                ColumnSpacing = 0,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = GridLength.Auto },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(0.43, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(0.18, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(0.13, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(0.10, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(0.16, GridUnitType.Star) },
                }
            };

            var name = new Label
            {
                Style = (Style)Application.Current.Resources["LeftColumnTextStyle"],
            };
            // Binding paths must match property names exactly, so this needs a lowercase "name"
            // property on the bound item, unlike the capitalised paths below.
            name.SetBinding(Label.TextProperty, "name");

            var spLine1 = new BoxView
            {
                Style = (Style)Application.Current.Resources["VerticalDividerStyle"],
            };

            var zone = new Label
            {
                Style = (Style)Application.Current.Resources["RightColumnTextStyle"],
            };
            zone.SetBinding(Label.TextProperty, "Zone");

            var spLine2 = new BoxView
            {
                Style = (Style)Application.Current.Resources["VerticalDividerStyle"],
            };

            var level = new Label
            {
                Style = (Style)Application.Current.Resources["RightColumnTextStyle"],
            };
            level.SetBinding(Label.TextProperty, "Level");

            var spLine3 = new BoxView
            {
                Style = (Style)Application.Current.Resources["VerticalDividerStyle"],
            };

            var ClosedCountLbl = new Label
            {
                Style = (Style)Application.Current.Resources["RightColumnTextStyle"],
            };
            ClosedCountLbl.SetBinding(Label.TextProperty, "ClosedCount");

            var spLine4 = new BoxView
            {
                Style = (Style)Application.Current.Resources["VerticalDividerStyle"],
            };

            var ChecklistCountLbl = new Label
            {
                Style = (Style)Application.Current.Resources["RightColumnTextStyle"],
            };
            ChecklistCountLbl.SetBinding(Label.TextProperty, "ChecklistCount");

            var horizontalLine = new BoxView
            {
                Style = (Style)Application.Current.Resources["HorizontalDividerStyle"],
            };

            // Children.Add(view, left, top) places each view by column and row. Content goes in
            // the even columns and dividers in the odd columns 1, 3, 5 and 7.
            layout.Children.Add(name, 0, 0);
            layout.Children.Add(spLine1, 1, 0);
            layout.Children.Add(zone, 2, 0);
            layout.Children.Add(spLine2, 3, 0);
            layout.Children.Add(level, 4, 0);
            layout.Children.Add(spLine3, 5, 0);
            layout.Children.Add(ClosedCountLbl, 6, 0);
            layout.Children.Add(spLine4, 7, 0);
            layout.Children.Add(ChecklistCountLbl, 8, 0);
            // This overload takes exclusive right and bottom bounds, so columns 0 to 9 span all
            // nine columns, and rows 1 to 2 cover row 1 only.
            layout.Children.Add(horizontalLine, 0, 9, 1, 2);

            return layout;
        }

    }

}
