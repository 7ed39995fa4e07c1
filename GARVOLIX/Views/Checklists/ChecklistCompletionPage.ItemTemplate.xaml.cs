/*
 * Builds, in code, the row template of ChecklistCompletionPage's checklist list. Each row shows
 * the item's Name with a "Comment :" line bound to Notes on the left, then a vertical divider,
 * then ChecklistValue on the right, with a full-width line below. Text and divider styles come
 * from the page's own Resources, while the comment label's font and color come from
 * Application.Current.Resources. Both dictionaries must hold those keys before any row is built.
 */
using GARVOLIX.ViewModels.Checklists;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChecklistCompletionPage : BaseContentPage
    {
        private DataTemplate LoadDataTemplate()
        {
            // The factory runs for each row the list creates, so each cell gets its own controls
            // and bindings.
            return new DataTemplate(() =>
            {
                Grid BaseGrid = new Grid() { Margin = new Thickness(0, 0), Padding = 0, ColumnSpacing = 0, RowSpacing = 0 };

                // The name and value columns split the leftover width 0.8 to 0.2 around the
                // auto-sized divider column. For example, with 100 units left after the divider,
                // the name gets 80 and the value 20.
                BaseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(0.8, GridUnitType.Star) });
                BaseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                BaseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(0.2, GridUnitType.Star) });
                BaseGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                // Row 0 takes the remaining height, and row 1 sizes to the bottom line.
                BaseGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });



                Grid NameGrid = new Grid() { Margin = new Thickness(0, 0), Padding = 0, ColumnSpacing = 0, RowSpacing = 0 };
                // Inside the left cell, the name takes the star row and the comment line sizes to
                // its text beneath it.
                NameGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                NameGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                //row 0
                Label ItemName = new Label() { Style = (Style)Resources["BaseGridTextStyle"] };
                ItemName.SetBinding(Label.TextProperty, "Name");
                Grid.SetRow(ItemName, 0);
                Grid.SetColumn(ItemName, 0);
                NameGrid.Children.Add(ItemName);

                //row 1
                Label ItemNote = new Label() { Padding = new Thickness(5, 0), Style = (Style)Application.Current.Resources["RobotoLightLabelStyle"], FontSize = (OnPlatform<double>)Application.Current.Resources["MidLittleSize"], TextColor = (Color)Application.Current.Resources["BlackTextColor"] };
                // The fixed label and the bound Notes span share one Label, so a row with empty
                // Notes still shows "Comment :".
                FormattedString itemNoteFormattedString = new FormattedString();
                itemNoteFormattedString.Spans.Add(new Span() { Text = "Comment :  " });
                Span notesSpan = new Span();
                notesSpan.SetBinding(Span.TextProperty, "Notes");
                itemNoteFormattedString.Spans.Add(notesSpan);

                ItemNote.FormattedText = itemNoteFormattedString;
                Grid.SetRow(ItemNote, 1);
                Grid.SetColumn(ItemNote, 0);
                NameGrid.Children.Add(ItemNote);

                Grid.SetRow(NameGrid, 0);
                Grid.SetColumn(NameGrid, 0);
                BaseGrid.Children.Add(NameGrid);

                // The divider sits in the auto column of row 0 only, so it does not cross the
                // bottom line.
                BoxView VertLine = new BoxView() { Style = (Style)Resources["VerticalDividerStyle"] };
                Grid.SetRow(VertLine, 0);
                Grid.SetColumn(VertLine, 1);
                BaseGrid.Children.Add(VertLine);
                Label ItemValue = new Label() { Style = (Style)Resources["BaseGridTextStyle"] };
                ItemValue.SetBinding(Label.TextProperty, "ChecklistValue");
                Grid.SetRow(ItemValue, 0);
                Grid.SetColumn(ItemValue, 2);
                BaseGrid.Children.Add(ItemValue);
            
                BoxView BottomLine = new BoxView() { Style = (Style)Resources["HorizontalDividerStyle"] };
                Grid.SetRow(BottomLine, 1);
                Grid.SetColumn(BottomLine, 0);
                // Spanning all three columns lets the line run under the name, the divider and the
                // value.
                Grid.SetColumnSpan(BottomLine, 3);
                BaseGrid.Children.Add(BottomLine);
                // The grid is wrapped in a ViewCell, the cell type the list's template returns.
                return new ViewCell
                {
                    View = BaseGrid
                };
            });
        }
    }
}
