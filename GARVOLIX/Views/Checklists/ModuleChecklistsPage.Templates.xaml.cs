/*
 * Builds, in code, the two item templates for the checklists page: a styled button per checklist,
 * and a row per defect with a tappable details area, a delete icon and a thin separator. Each
 * command binding resolves against the nearest ancestor whose binding context is a
 * ModuleChecklistsViewModel, while the text and the command parameters bind to the item itself.
 * Styles and colours are looked up by key, first in the page resources and then in the application
 * resources.
 */
using System;
using FFImageLoading.Forms;
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels.Checklists;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModuleChecklistsPage : BaseContentPage
    {
        /// <summary>
        /// Each call makes a new source that walks up from the templated element to the first
        /// ancestor whose BindingContext is of the view model type, so the page's commands can be
        /// reached even though each item's own context is the item.
        /// </summary>
        private static RelativeBindingSource ViewModelSource()
        {
            return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ModuleChecklistsViewModel));
        }

        /// <summary>
        /// A key in the page resources shadows the same key in the application resources; if
        /// neither has it, the application dictionary's indexer throws rather than returning null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private DataTemplate CreateChecklistTemplate()
        {
            return new DataTemplate(() =>
            {
                var button = new Button
                {
                    Margin = new Thickness(0, 5)
                };
                button.SetBinding(Button.CommandProperty, new Binding("ChecklistSelectedCommand", source: ViewModelSource()));
                // The "." path passes the whole checklist item, not one of its properties, to the
                // command.
                button.SetBinding(Button.CommandParameterProperty, new Binding("."));
                button.Style = (Style)FindResource("StatusButtonStyle");
                button.SetBinding(Button.TextProperty, new Binding("Name"));

                var grid = new Grid();
                grid.Children.Add(button);
                return grid;
            });
        }

        private DataTemplate CreateDefectTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // Row 0 takes all the remaining height and row 1 is 0.5 units high for the
                // separator; column 1 is a fixed 80 units for the delete icon and column 0 takes
                // the rest.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });

                var details = new StackLayout();
                Grid.SetRow(details, 0);
                Grid.SetColumn(details, 0);
                // Only the details area carries this recognizer, so a tap on the delete column
                // reaches the deletion command instead of the selection command.
                var selectTap = new TapGestureRecognizer();
                selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DefectSelectedCommand", source: ViewModelSource()));
                selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                details.GestureRecognizers.Add(selectTap);

                var issueLabel = new Label
                {
                    Margin = new Thickness(6, 8, 0, 4),
                    Style = (Style)FindResource("DefectNameStyle")
                };
                issueLabel.SetBinding(Label.TextProperty, new Binding("IssueNumber"));
                details.Children.Add(issueLabel);

                var typeLabel = new Label
                {
                    Margin = new Thickness(6, 2, 0, 10),
                    Style = (Style)FindResource("DefectTypeNameStyle")
                };
                // The fixed prefix and the bound Name sit in separate spans, so only the second
                // changes from item to item.
                var formatted = new FormattedString();
                formatted.Spans.Add(new Span { Text = "Defect Type: " });
                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, new Binding("Name"));
                formatted.Spans.Add(nameSpan);
                typeLabel.FormattedText = formatted;
                details.Children.Add(typeLabel);
                grid.Children.Add(details);

                var delete = new StackLayout();
                Grid.SetRow(delete, 0);
                Grid.SetColumn(delete, 1);
                var deleteTap = new TapGestureRecognizer();
                deleteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DefectDraftDeletionCommand", source: ViewModelSource()));
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                delete.GestureRecognizers.Add(deleteTap);

                var deleteImage = new CachedImage
                {
                    Aspect = Aspect.AspectFit,
                    DownsampleToViewSize = true,
                    HeightRequest = 35,
                    Source = "ic_delete",
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 35
                };
                delete.Children.Add(deleteImage);
                grid.Children.Add(delete);

                // The separator is placed in row 1 and spans both columns; its 0.4 height request
                // fits inside that row's 0.5 height.
                var separator = new BoxView
                {
                    Margin = new Thickness(0, 0, 0, 0),
                    BackgroundColor = (Color)FindResource("BlackTextColor"),
                    HeightRequest = 0.4,
                    Opacity = 0.2
                };
                Grid.SetRow(separator, 1);
                Grid.SetColumn(separator, 0);
                Grid.SetColumnSpan(separator, 2);
                grid.Children.Add(separator);

                return grid;
            });
        }
    }
}
