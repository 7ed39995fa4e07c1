/*
 * Builds the list cell for a text-valued checklist item as a 250-high white grid. The left side
 * holds the name, the expected value and a free-text actual-value entry; the right side holds
 * camera and pictures tap targets; a comments entry spans the third row and Signatures and Save
 * buttons span the fourth. Item fields bind through the cell's inherited BindingContext. Both
 * buttons take checkListView's BindingContext instead, so their commands resolve on the list's
 * context while the row item arrives as CommandParameter. Captions are translated once, when the
 * cell is built.
 */
using FFImageLoading.Forms;
using GARVOLIX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    public partial class Screen_11_QaQcChecklist : BaseContentPage
    {
        private sealed partial class TextParameterTemplate
        {
            /// <summary>
            /// Returns a new ViewCell on every call, so no control is shared between rows; bindings
            /// set without a source resolve against whatever object the cell is bound to.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var item = new Grid
                {
                    StyleId = "Item",
                    Margin = new Thickness(10.0),
                    BackgroundColor = Color.White,
                    HeightRequest = 250.0
                };
                // The two fixed rows take 40 + 50 = 90 of the 250 requested height. That leaves
                // 160 for the star rows, split 3.7:3.3, about 84.6 and 75.4. The columns split the
                // width 75% to 25%.
                item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3.7, GridUnitType.Star) });
                item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3.3, GridUnitType.Star) });
                item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40.0) });
                item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50.0) });
                item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) });
                item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) });

                var details = new StackLayout
                {
                    BackgroundColor = Color.White,
                    IsClippedToBounds = true,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0.0
                };
                // The details stack spans both star rows in the left column, so its children share
                // about 160 units and IsClippedToBounds hides anything past that.
                Grid.SetRow(details, 0);
                Grid.SetRowSpan(details, 2);
                Grid.SetColumn(details, 0);

                var nameLabel = new Label
                {
                    Margin = new Thickness(4.0, 4.0),
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 12.0,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    MaxLines = 3,
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Start
                };
                // MaxLines 3 limits how much of the stack's fixed height a long name can take.
                nameLabel.SetBinding(Label.TextProperty, "Name");
                details.Children.Add(nameLabel);

                // The caption is looked up once here as a plain string, so it does not follow a
                // later language change on an existing cell.
                var expectedCaption = new Label
                {
                    Margin = new Thickness(4.0, 0.0),
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11.0,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Text = Translate("ExpectedValue"),
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Start
                };
                details.Children.Add(expectedCaption);

                var expectedLabel = new Label
                {
                    Margin = new Thickness(4.0, 0.0),
                    FontAttributes = FontAttributes.None,
                    FontSize = 11.0,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    MaxLines = 2,
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Start
                };
                // Read-only display of the item's expected value, capped at two lines.
                expectedLabel.SetBinding(Label.TextProperty, "ExpectedValue");
                details.Children.Add(expectedLabel);

                var actualCaption = new Label
                {
                    Margin = new Thickness(4.0, 4.0),
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11.0,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Text = Translate("ActualValue"),
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Start
                };
                details.Children.Add(actualCaption);

                var actualEntry = new Entry
                {
                    Margin = new Thickness(5.0, 0.0),
                    FontSize = 12.0,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Placeholder = Translate("ActualValuePH"),
                    PlaceholderColor = Color.Gray,
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Center
                };
                // Entry.Text binds two-way by default, so typed text is written back to the item's
                // ActualValue without an explicit mode.
                actualEntry.SetBinding(Entry.TextProperty, "ActualValue");
                // VerticalOptions End pushes the framed entry to the bottom of the details stack.
                var actualFrame = new Frame
                {
                    Margin = new Thickness(4.0),
                    Padding = new Thickness(0.0),
                    BorderColor = Color.Gray,
                    HasShadow = false,
                    HeightRequest = 40.0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End,
                    Content = actualEntry
                };
                details.Children.Add(actualFrame);
                item.Children.Add(details);

                var notesEntry = new Entry
                {
                    Margin = new Thickness(5.0, 0.0),
                    FontSize = 12.0,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Placeholder = Translate("Comments"),
                    PlaceholderColor = Color.Gray,
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Center
                };
                // Also two-way by default, so comments go straight into the item's Notes.
                notesEntry.SetBinding(Entry.TextProperty, "Notes");
                var notesFrame = new Frame
                {
                    Margin = new Thickness(4.0, 0.0, 4.0, 0.0),
                    Padding = new Thickness(0.0),
                    BorderColor = Color.Gray,
                    HasShadow = false,
                    HeightRequest = 40.0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    Content = notesEntry
                };
                // Row 2 with ColumnSpan 2 lays the comments box across both columns, below the
                // details and media area.
                Grid.SetRow(notesFrame, 2);
                Grid.SetColumn(notesFrame, 0);
                Grid.SetColumnSpan(notesFrame, 2);
                item.Children.Add(notesFrame);

                // A column-direction flex in the right column, spanning both star rows; each media
                // cell takes half its height.
                var mediaLayout = new FlexLayout
                {
                    Direction = FlexDirection.Column,
                    IsClippedToBounds = true,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                Grid.SetRow(mediaLayout, 0);
                Grid.SetRowSpan(mediaLayout, 2);
                Grid.SetColumn(mediaLayout, 1);

                // CreateMediaCell adds exactly one TapGestureRecognizer, so index 0 is that
                // recognizer. The handler is attached here because the static helper has no page
                // to reach.
                var cameraGrid = CreateMediaCell(item, "icon_camera1.png", LayoutOptions.CenterAndExpand, Translate("Camera"));
                ((TapGestureRecognizer)cameraGrid.GestureRecognizers[0]).Tapped += root.Handle_cameraTapped;
                mediaLayout.Children.Add(cameraGrid);

                // The pictures icon fills vertically where the camera icon is centered; otherwise
                // both cells are built the same way.
                var picturesGrid = CreateMediaCell(item, "icon_picture1.png", LayoutOptions.FillAndExpand, Translate("Pictures"));
                ((TapGestureRecognizer)picturesGrid.GestureRecognizers[0]).Tapped += root.Handle_pictureTakenTapped;
                mediaLayout.Children.Add(picturesGrid);
                item.Children.Add(mediaLayout);

                var buttonsGrid = new Grid
                {
                    Margin = new Thickness(4.0, 0.0, 4.0, 4.0)
                };
                Grid.SetRow(buttonsGrid, 3);
                Grid.SetColumn(buttonsGrid, 0);
                Grid.SetColumnSpan(buttonsGrid, 2);
                // Two equal star columns give each button half the row width.
                buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                // The page's named list element becomes the buttons' binding source, so commands
                // are looked up on the list's BindingContext rather than on the row item.
                object checkListView = root.FindByName<Element>("checkListView");

                var signaturesButton = new Button
                {
                    ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5.0),
                    Image = "sign.png",
                    Text = Translate("Signatures")
                };
                Grid.SetRow(signaturesButton, 0);
                Grid.SetColumn(signaturesButton, 0);
                // Replacing the button's BindingContext means the Command path below resolves on
                // the list's context, not on the item.
                signaturesButton.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: checkListView));
                signaturesButton.SetBinding(Button.CommandProperty, "ViewSignaturesCommand");
                // The item is read from the cell grid's BindingContext, because the button's own
                // context no longer points at it.
                signaturesButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
                buttonsGrid.Children.Add(signaturesButton);

                var saveButton = new Button
                {
                    ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5.0),
                    Image = "icon_save1.png",
                    Text = Translate("Save")
                };
                Grid.SetRow(saveButton, 0);
                Grid.SetColumn(saveButton, 1);
                saveButton.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: checkListView));
                // The path must match the command property name on the list's context exactly as
                // spelled.
                saveButton.SetBinding(Button.CommandProperty, "SaveParamterCommand");
                saveButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
                buttonsGrid.Children.Add(saveButton);
                item.Children.Add(buttonsGrid);

                // The BindingContext given to the cell flows down to the grid and from there to
                // every bound child.
                var viewCell = new ViewCell();
                viewCell.View = item;
                return viewCell;
            }

            /// <summary>
            /// Builds one right-column tap target: an 80x80 icon in the upper 8 of 10 star parts
            /// and a small caption in the lower 2. It adds a single TapGestureRecognizer with no
            /// Tapped handler, so the caller must attach one. Its CommandParameter is bound to the
            /// outer item grid's BindingContext, so a tap on either cell carries the row's item.
            /// </summary>
            private static Grid CreateMediaCell(Grid item, string icon, LayoutOptions iconVerticalOptions, string caption)
            {
                var cell = new Grid
                {
                    Margin = new Thickness(0.0),
                    IsClippedToBounds = true
                };
                // A relative basis of 0.5 gives each of the two cells half of the column-direction
                // flex layout's height; equal order 0 keeps them in insertion order.
                FlexLayout.SetBasis(cell, new FlexBasis(0.5f, true));
                FlexLayout.SetOrder(cell, 0);
                cell.RowDefinitions.Add(new RowDefinition { Height = new GridLength(8.0, GridUnitType.Star) });
                cell.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2.0, GridUnitType.Star) });

                var tap = new TapGestureRecognizer();
                // The source is the outer item grid, not this cell, so the parameter is the object
                // the whole row is bound to.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
                cell.GestureRecognizers.Add(tap);

                // DownsampleToViewSize has FFImageLoading decode the icon near its displayed size
                // instead of at full resolution.
                var image = new CachedImage
                {
                    Margin = new Thickness(0.0, 5.0, 0.0, 0.0),
                    Aspect = Aspect.AspectFit,
                    DownsampleToViewSize = true,
                    HeightRequest = 80.0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Source = ImageSource.FromFile(icon),
                    VerticalOptions = iconVerticalOptions,
                    WidthRequest = 80.0
                };
                Grid.SetRow(image, 0);
                Grid.SetColumn(image, 0);
                cell.Children.Add(image);

                // A negative vertical margin of 5 pulls the caption up towards the icon.
                var label = new Label
                {
                    Margin = new Thickness(0.0, -5.0),
                    FontAttributes = FontAttributes.None,
                    FontSize = 9.0,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Text = caption,
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    VerticalTextAlignment = TextAlignment.Start
                };
                Grid.SetRow(label, 1);
                Grid.SetColumn(label, 0);
                cell.Children.Add(label);

                return cell;
            }

            /// <summary>
            /// Calls TranslateExtension.ProvideValue directly, with no service provider, and casts
            /// the result to string, so captions become fixed text at build time.
            /// </summary>
            private static string Translate(string key)
            {
                return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
            }
        }
    }
}
