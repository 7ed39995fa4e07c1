/*
 * Builds a data template that lays out one closed delivery order as a two-row grid. The top row
 * holds five bound text cells with thin vertical dividers between them, and the bottom row holds a
 * horizontal rule across the full width. Every style comes from the page's own Resources
 * dictionary, so those keys must be present when a row is created or the lookup fails.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
	public partial class ClosedDeliveryOrderPage : BaseContentPage
	{
        private DataTemplate CreateClosedOrderItemTemplate()
        {
            // The factory lambda runs each time a row is created, so every item gets its own
            // controls, and the bindings resolve against that item's BindingContext.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = 0,
                    ColumnSpacing = 0,
                    RowSpacing = 0,

                    RowDefinitions =
                {
                    new RowDefinition
                    {
                        // The star row takes the cell's height, and the Auto row below it only
                        // grows as tall as the horizontal divider.
                        Height = GridLength.Star
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    }
                },

                    ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        // The five star weights (0.43, 0.18, 0.13, 0.10, 0.16) sum to 1.00 and
                        // share whatever width the four Auto divider columns leave. For example,
                        // with 300 units left, the name column gets 129 and the level column gets
                        // 39.
                        Width = new GridLength(0.43, GridUnitType.Star)
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(0.18, GridUnitType.Star)
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(0.13, GridUnitType.Star)
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(0.10, GridUnitType.Star)
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(0.16, GridUnitType.Star)
                    },
                }
                };

                var nameLabel = new Label
                {
                    Style = (Style)this.Resources["LeftColumnTextStyle"],
                };
                // Binding paths are matched to property names exactly as written, so this path
                // must match the bound item's property.
                nameLabel.SetBinding(Label.TextProperty, "name");
                // Children.Add takes column then row, so this places the name in column 0 of the
                // top row.
                grid.Children.Add(nameLabel, 0, 0);

                // The divider sits in an Auto column, so its style sets the gap between the name
                // and zone cells.
                grid.Children.Add(new BoxView
                {
                    Style = (Style)this.Resources["VerticalDividerStyle"],
                }, 1, 0);

                var zoneLabel = new Label
                {
                    Style = (Style)this.Resources["RightColumnTextStyle"],
                };
                zoneLabel.SetBinding(Label.TextProperty, "Zone");
                grid.Children.Add(zoneLabel, 2, 0);

                grid.Children.Add(new BoxView
                {
                    Style = (Style)this.Resources["VerticalDividerStyle"],
                }, 3, 0);

                var levelLabel = new Label
                {
                    Style = (Style)this.Resources["RightColumnTextStyle"],
                };
                levelLabel.SetBinding(Label.TextProperty, "Level");
                grid.Children.Add(levelLabel, 4, 0);

                grid.Children.Add(new BoxView
                {
                    Style = (Style)this.Resources["VerticalDividerStyle"],
                }, 5, 0);

                var closedCountLabel = new Label
                {
                    Style = (Style)this.Resources["RightColumnTextStyle"],
                };
                closedCountLabel.SetBinding(Label.TextProperty, "ClosedCount");
                // The closed count goes in column 6, the 0.10 star column.
                grid.Children.Add(closedCountLabel, 6, 0);

                grid.Children.Add(new BoxView
                {
                    Style = (Style)this.Resources["VerticalDividerStyle"],
                }, 7, 0);

                var checklistCountLabel = new Label
                {
                    Style = (Style)this.Resources["RightColumnTextStyle"],
                };
                checklistCountLabel.SetBinding(Label.TextProperty, "ChecklistCount");
                // Column 8 is the last column, so the checklist count is the rightmost cell.
                grid.Children.Add(checklistCountLabel, 8, 0);

                var horizontalDivider = new BoxView
                {
                    Style = (Style)this.Resources["HorizontalDividerStyle"],
                };
                // A span of 9 covers columns 0 through 8, so the rule runs under every cell and
                // divider.
                Grid.SetColumnSpan(horizontalDivider, 9);
                grid.Children.Add(horizontalDivider, 0, 1);

                // The grid is the template's root view.
                return grid;
            });
        }
    }
}
