/*
 * Builds the list cell for a tolerance checklist item. The left side shows the item's name, its
 * upper and lower bounds read from ToleranceInfo, and a numeric actual-value entry; the right side
 * has camera and pictures tap targets; a comments entry fills the third row and Signatures and
 * Save buttons fill the fourth. Bound fields resolve on the object the cell is bound to. Both
 * buttons take checkListView's BindingContext, so their commands resolve on the list's context and
 * receive the row item through the grid's BindingContext. TranslateKey supplies captions once, at
 * build time.
 */
using GARVOLIX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    public partial class Screen_11_QaQcChecklist : BaseContentPage
    {
        /// <summary>
        /// Creates new controls on every call, so each row gets its own entries, behavior instance
        /// and tap recognizers.
        /// </summary>
        private ViewCell CreateToleranceParameterTypeTemplate()
        {
            // Margin = 10 converts to a uniform Thickness of 10 on every side.
            var grid = new Grid { StyleId = "Item", Margin = 10, BackgroundColor = Color.White, HeightRequest = 250 };

            // The equal 0.5 star rows split what the two fixed rows leave: 250 - (40 + 50) = 160,
            // so about 80 each, unlike the 3.7:3.3 split the text row uses.
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) });

            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) });

            // stacklayout rectangle
            var infoStack = new StackLayout()
            {
                BackgroundColor = Color.White,
                IsClippedToBounds = true,
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            // Spans both star rows in the 75% left column; clipping hides any content beyond about
            // 160 units.
            Grid.SetRow(infoStack, 0);
            Grid.SetRowSpan(infoStack, 2);
            Grid.SetColumn(infoStack, 0);

            var paramName = new Label()
            {
                Margin = new Thickness(4, 4),
                FontAttributes = FontAttributes.Bold,
                FontSize = 12,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                MaxLines = 3,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Start

            };
            // Binding { Path = "Name" } has no Source, so it reads Name from the cell's
            // BindingContext.
            paramName.SetBinding(Label.TextProperty, new Binding { Path = "Name" });
            infoStack.Children.Add(paramName);

            // WordWrap lets a long bound value wrap onto more lines instead of being cut.
            var samplingInfo = new Label()
            {
                Margin = new Thickness(4, 0),
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.Start

            };
            // concatenate multiple strings
            var nameProt = new FormattedString();
            // A bold translated caption, then a two-space separator span, then a plain span whose
            // dotted path reads UpperBoundValue off the item's ToleranceInfo object.
            nameProt.Spans.Add(new Span { Text = TranslateKey("UpperBound"), FontAttributes = FontAttributes.Bold, FontSize = 11, TextColor = Color.Black });
            nameProt.Spans.Add(new Span { Text = "  " });
            var upperBoundSpan = new Span { FontAttributes = FontAttributes.None, FontSize = 11, TextColor = Color.Black };
            upperBoundSpan.SetBinding(Span.TextProperty, "ToleranceInfo.UpperBoundValue");
            nameProt.Spans.Add(upperBoundSpan);
            samplingInfo.FormattedText = nameProt;
            infoStack.Children.Add(samplingInfo);

            var clientProt = new Label()
            {
                Margin = new Thickness(4, 0),
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.Start

            };
            // concatenate multiple strings
            var nameProt2 = new FormattedString();
            // Same three-span pattern for the lower bound, reading ToleranceInfo.LowerBoundValue.
            nameProt2.Spans.Add(new Span { Text = TranslateKey("LowerBound"), FontAttributes = FontAttributes.Bold, FontSize = 11, TextColor = Color.Black });
            nameProt2.Spans.Add(new Span { Text = "  " });
            var lowerBoundSpan = new Span { FontAttributes = FontAttributes.None, FontSize = 11, TextColor = Color.Black };
            lowerBoundSpan.SetBinding(Span.TextProperty, "ToleranceInfo.LowerBoundValue");
            nameProt2.Spans.Add(lowerBoundSpan);
            clientProt.FormattedText = nameProt2;

            infoStack.Children.Add(clientProt);

            // Caption only; the value itself goes in the framed entry added next.
            var projName = new Label()
            {
                Margin = new Thickness(4, 4),
                FontAttributes = FontAttributes.Bold,
                FontSize = 11,
                Text = TranslateKey("ActualValue"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Start
            };
            infoStack.Children.Add(projName);

            // frame with entry
            var valueMaterialFrame = new Frame
            {
                Margin = new Thickness(4),
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End
            };

            // Keyboard.Numeric only selects the soft keyboard layout; it does not limit what Text
            // can hold.
            var valueEntry = new Entry
            {
                Margin = new Thickness(5, 0),
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                Keyboard = Keyboard.Numeric,
                Placeholder = TranslateKey("ActualValuePH"),
                PlaceholderColor = Color.Gray,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };

            // set binding
            valueEntry.SetBinding(Entry.TextProperty, new Binding("ActualValue", BindingMode.TwoWay));
            // A new DecimalEntryBehavior instance is attached to each cell's entry.
            valueEntry.Behaviors.Add(new GARVOLIX.Behaviors.DecimalEntryBehavior());

            valueMaterialFrame.Content = valueEntry;

            infoStack.Children.Add(valueMaterialFrame);

            // frame
            var commentMaterialFrame = new Frame
            {
                Margin = new Thickness(4, 0, 4, 0),
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
            // Row 2, spanning both columns, puts the comments box under the details and media
            // areas at full width.
            Grid.SetRow(commentMaterialFrame, 2);
            Grid.SetColumn(commentMaterialFrame, 0);
            Grid.SetColumnSpan(commentMaterialFrame, 2);

            var commentEntry = new Entry
            {
                Margin = new Thickness(5, 0),
                FontSize = 12,
                Placeholder = TranslateKey("Comments"),
                PlaceholderColor = Color.Gray,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };

            // set binding
            commentEntry.SetBinding(Entry.TextProperty, "Notes");

            commentMaterialFrame.Content = commentEntry;

            // A column-direction FlexLayout for the two media cells, placed in the 25% right
            // column across both star rows.
            var stackLayout = new FlexLayout
            {
                Direction = FlexDirection.Column,
                IsClippedToBounds = true,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRow(stackLayout, 0);
            Grid.SetRowSpan(stackLayout, 2);
            Grid.SetColumn(stackLayout, 1);

            var stack1 = new Grid
            {
                Margin = new Thickness(0),
                IsClippedToBounds = true
            };
            // A relative basis of 0.5 gives each media cell half the flex height; both use order
            // 0, so the camera cell, added first, sits above the pictures cell.
            FlexLayout.SetBasis(stack1, new FlexBasis(0.5f, true));
            FlexLayout.SetOrder(stack1, 0);

            // Rows split 8:2, so the icon gets 80% of the cell and the caption 20%.
            stack1.RowDefinitions.Add(new RowDefinition { Height = new GridLength(8, GridUnitType.Star) });
            stack1.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2, GridUnitType.Star) });

            var tapGestureRecognizer = new TapGestureRecognizer();
            // The handler belongs to the page; the CommandParameter bound below lets it reach the
            // row item from the recognizer.
            tapGestureRecognizer.Tapped += Handle_cameraTapped;
            // The source is the row grid, not stack1, so the parameter is the object the whole
            // cell is bound to.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Source = grid, Path = "BindingContext" });

            stack1.GestureRecognizers.Add(tapGestureRecognizer);

            // AspectFit within an 80x80 request; DownsampleToViewSize decodes the icon near that
            // size.
            var camera = new FFImageLoading.Forms.CachedImage()
            {
                Margin = new Thickness(0, 5, 0, 0),
                Aspect = Aspect.AspectFit,
                DownsampleToViewSize = true,
                HeightRequest = 80,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Source = "icon_camera1.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 80
            };
            Grid.SetRow(camera, 0);
            Grid.SetColumn(camera, 0);

            stack1.Children.Add(camera);

            // A vertical margin of -5 pulls the caption up against the icon.
            var cameraLabel = new Label
            {
                Margin = new Thickness(0, -5),
                FontAttributes = FontAttributes.None,
                FontSize = 9,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = TranslateKey("Camera"),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start
            };
            Grid.SetRow(cameraLabel, 1);
            Grid.SetColumn(cameraLabel, 0);

            stack1.Children.Add(cameraLabel);

            stackLayout.Children.Add(stack1);

            var stack2 = new Grid
            {
                Margin = new Thickness(0),
                IsClippedToBounds = true
            };
            FlexLayout.SetBasis(stack2, new FlexBasis(0.5f, true));
            FlexLayout.SetOrder(stack2, 0);

            stack2.RowDefinitions.Add(new RowDefinition { Height = new GridLength(8, GridUnitType.Star) });
            stack2.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2, GridUnitType.Star) });

            var pictureTaketapGestureRecognizer = new TapGestureRecognizer();
            // Same wiring as the camera cell, routed to the page's picture handler.
            pictureTaketapGestureRecognizer.Tapped += Handle_pictureTakenTapped;
            pictureTaketapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Source = grid, Path = "BindingContext" });

            stack2.GestureRecognizers.Add(pictureTaketapGestureRecognizer);

            // Uses FillAndExpand where the camera icon uses CenterAndExpand.
            var pictureTaken = new FFImageLoading.Forms.CachedImage()
            {
                Margin = new Thickness(0, 5, 0, 0),
                Aspect = Aspect.AspectFit,
                DownsampleToViewSize = true,
                HeightRequest = 80,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Source = "icon_picture1.png",
                VerticalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = 80
            };
            Grid.SetRow(pictureTaken, 0);
            Grid.SetColumn(pictureTaken, 0);

            stack2.Children.Add(pictureTaken);

            var pictureLabel = new Label
            {
                Margin = new Thickness(0, -5),
                FontAttributes = FontAttributes.None,
                FontSize = 9,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = TranslateKey("Pictures"),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start
            };
            Grid.SetRow(pictureLabel, 1);
            Grid.SetColumn(pictureLabel, 0);

            stack2.Children.Add(pictureLabel);

            stackLayout.Children.Add(stack2);

            // Each child's grid position comes from the row and column values set earlier, not
            // from the order in which it is added.
            grid.Children.Add(infoStack);
            grid.Children.Add(commentMaterialFrame);
            grid.Children.Add(stackLayout);

            // grid for buttons
            var btnGrid = new Grid
            {
                Margin = new Thickness(4, 0, 4, 4)
            };
            // Row 3 is the fixed 50-unit strip, spanned across both columns.
            Grid.SetRow(btnGrid, 3);
            Grid.SetColumn(btnGrid, 0);
            Grid.SetColumnSpan(btnGrid, 2);

            // Equal star columns give each button half the width.
            btnGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            btnGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var btnSignatures = new Button()
            {
                ContentLayout = new Button.ButtonContentLayout(Xamarin.Forms.Button.ButtonContentLayout.ImagePosition.Right, 5),
                Image = "sign.png",
                Text = TranslateKey("Signatures")
            };
            Grid.SetRow(btnSignatures, 0);
            Grid.SetColumn(btnSignatures, 0);
            // The page's checkListView supplies the button's BindingContext, so command paths
            // resolve on the list's context rather than on the checklist item.
            btnSignatures.SetBinding(Button.BindingContextProperty, new Binding
            {
                Source = checkListView,
                Path = "BindingContext"
            });
            // There is no Source, so the path resolves against the BindingContext bound just
            // above.
            btnSignatures.SetBinding(Button.CommandProperty, new Binding
            {
                Path = "ViewSignaturesCommand"
            });
            // The row item comes from the grid's BindingContext, since the button's own context
            // was replaced.
            btnSignatures.SetBinding(Button.CommandParameterProperty, new Binding
            {
                Source = grid,
                Path = "BindingContext"
            });

            var btnSave = new Button()
            {
                ContentLayout = new Button.ButtonContentLayout(Xamarin.Forms.Button.ButtonContentLayout.ImagePosition.Right, 5),
                Image = "icon_save1.png",
                Text = TranslateKey("Save")
            };
            Grid.SetRow(btnSave, 0);
            Grid.SetColumn(btnSave, 1);
            btnSave.SetBinding(Button.BindingContextProperty, new Binding
            {
                Source = checkListView,
                Path = "BindingContext"
            });
            // The path must match the command property name on the list's context exactly as
            // written.
            btnSave.SetBinding(Button.CommandProperty, new Binding
            {
                Path = "SaveParamterCommand"
            });

            btnSave.SetBinding(Button.CommandParameterProperty, new Binding
            {
                Source = grid,
                Path = "BindingContext"
            });

            // add to grid
            btnGrid.Children.Add(btnSignatures);
            btnGrid.Children.Add(btnSave);

            // add controls to grid
            grid.Children.Add(btnGrid);

            // The BindingContext given to the cell flows down to the grid and every bound child.
            return new ViewCell { View = grid };
        }

        /// <summary>
        /// Calls TranslateExtension.ProvideValue directly, with no service provider, and casts the
        /// result to string; the result is fixed text on the built control.
        /// </summary>
        private static string TranslateKey(string key)
        {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
