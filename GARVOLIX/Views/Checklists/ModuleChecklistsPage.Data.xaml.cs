/*
 * Defines the "DefectTemplate" row used for module checklist defects. Each row is a two-row grid:
 * the top row holds a tappable stack with the issue number and a "Defect Type: " line, and the
 * bottom row holds a faint separator. A tap sends the row's DefectModel item to
 * DefectSelectedCommand on the nearest ancestor whose binding context is a
 * ModuleChecklistsViewModel. The page constructor calls this after InitializeComponent.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels.Checklists;
using ModuleChecklist = GARVOLIX.Models.DefectTrack.DefectModel;
using GARVOLIX.Behaviors;

namespace GARVOLIX.Views.Checklists
{
    public partial class ModuleChecklistsPage : BaseContentPage
    {
        public void LoadModuleChecklistsData()
        {
            // Overwrites any existing "DefectTemplate" entry. The lambda runs once per row, so
            // every row gets its own controls and its own binding context.
            Resources["DefectTemplate"] = new DataTemplate(() =>
            {
                // Main Layout
                var mainGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = {new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                        new RowDefinition { Height = new GridLength(0.5) },},
                    ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } },
                };

                ////Inner Layout
                var innerGrid = new StackLayout
                {
                    Children =
                    {
                        new Label()
                        {
                            Style = (Style)FindResource("DefectNameStyle"),
                            Margin = new Thickness(6,8,0,4),
                        }.Bind(Label.TextProperty, nameof(ModuleChecklist.IssueNumber)),
                        new Label()
                        {
                            Style = (Style)FindResource("DefectTypeNameStyle"),
                            Margin = new Thickness(6,2,0,10),
                            FormattedText = new FormattedString
                            {
                                Spans =
                                {
                                     new Span
                                    {
                                    // A fixed span followed by a span bound to Name, so the label
                                    // reads "Defect Type: " followed by the item's name.
                                    Text = "Defect Type: "
                                    },
                                    new Span
                                    {
                                    }.Bind(Span.TextProperty, nameof(ModuleChecklist.Name))
                                }
                            },
                        }
                    }
                };
                // Defect Tap Code
                var tapGestureRecognizer = new TapGestureRecognizer();
                // The row's BindingContext is the defect item, not the page's view model. The
                // relative source therefore walks up the tree to the first element whose
                // BindingContext is a ModuleChecklistsViewModel and takes the command from there.
                tapGestureRecognizer.SetBinding(
                        TapGestureRecognizer.CommandProperty,
                        path: nameof(ModuleChecklistsViewModel.DefectSelectedCommand),
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, ancestorType: typeof(ModuleChecklistsViewModel)));
                // The path "." passes the whole row item, the DefectModel, as the command
                // parameter.
                tapGestureRecognizer.SetBinding(
                    TapGestureRecognizer.CommandParameterProperty,
                        path: ".");
                // The tap is attached to the stack rather than the grid, so the separator row does
                // not respond to taps.
                innerGrid.GestureRecognizers.Add(tapGestureRecognizer);

                // Added with no row or column given, so it lands in row 0, the star-sized row that
                // takes all remaining height.
                mainGrid.Children.Add(innerGrid);


                ////Horizontal Line
                var horizontalLine = new BoxView()
                {
                    Margin = new Thickness(0, 0, 0, 0),
                    BackgroundColor = (Color)Application.Current.Resources["BlackTextColor"],
                    HeightRequest = 0.4,
                    Opacity = 0.2
                };
                // Column 0, row 1 is the 0.5-unit row under the content; the BoxView requests 0.4
                // at 20% opacity, which gives a faint rule.
                mainGrid.Children.Add(horizontalLine, 0, 1);

                return mainGrid;
            });
        }
    }
}
