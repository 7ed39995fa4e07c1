using System;

//  Importing libraries.
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Newtonsoft.Json;
using System.Windows.Input;
using GARVOLIX.CustomControls;
using GARVOLIX.Behaviors;
using GARVOLIX.Helpers;
using FFImageLoading.Forms;

namespace GARVOLIX.Views
{
#if PIECE_DUPLICATE
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif


    public partial class Screen_11_QaQcChecklist : BaseContentPage 
    {
        // Builds one checklist row: details, measured value, comments, media and action buttons.
        private ViewCell LoadChecklistItemTemplate(Behavior valueBehavior)
        {
            var cell = new ViewCell();

            var item = new Grid
            {
                StyleId = "Item",
                Margin = new Thickness(10),
                BackgroundColor = Color.White,
                HeightRequest = 250,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(3.7, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(3.3, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(40) },
                    new RowDefinition { Height = new GridLength(50) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) }
                }
            };

            // Details of the checklist entry.
            var details = new StackLayout
            {
                BackgroundColor = Color.White,
                IsClippedToBounds = true,
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            Grid.SetRow(details, 0);
            Grid.SetRowSpan(details, 2);
            Grid.SetColumn(details, 0);

            var nameLabel = new Label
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
            nameLabel.SetBinding(Label.TextProperty, "Name");
            details.Children.Add(nameLabel);

            var expectedValueTitle = new Label
            {
                Margin = new Thickness(4, 0),
                FontAttributes = FontAttributes.Bold,
                FontSize = 11,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = TranslateText("ExpectedValue"),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Start
            };
            details.Children.Add(expectedValueTitle);

            var expectedValueLabel = new Label
            {
                Margin = new Thickness(4, 0),
                FontAttributes = FontAttributes.None,
                FontSize = 11,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                MaxLines = 2,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Start
            };
            expectedValueLabel.SetBinding(Label.TextProperty, "ExpectedValue");
            details.Children.Add(expectedValueLabel);

            var actualValueTitle = new Label
            {
                Margin = new Thickness(4, 4),
                FontAttributes = FontAttributes.Bold,
                FontSize = 11,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = TranslateText("ActualValue"),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Start
            };
            details.Children.Add(actualValueTitle);

            var actualValueFrame = new Frame
            {
                Margin = new Thickness(4),
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End
            };
            var actualValueEntry = new Entry
            {
                Margin = new Thickness(5, 0),
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                Keyboard = Keyboard.Numeric,
                Placeholder = TranslateText("ActualValuePH"),
                PlaceholderColor = Color.Gray,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            actualValueEntry.SetBinding(Entry.TextProperty, "ActualValue");
            actualValueEntry.Behaviors.Add(valueBehavior);
            actualValueFrame.Content = actualValueEntry;
            details.Children.Add(actualValueFrame);

            item.Children.Add(details);

            // Comments.
            var commentsFrame = new Frame
            {
                Margin = new Thickness(4, 0, 4, 0),
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(commentsFrame, 2);
            Grid.SetColumn(commentsFrame, 0);
            Grid.SetColumnSpan(commentsFrame, 2);
            var commentsEntry = new Entry
            {
                Margin = new Thickness(5, 0),
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                Placeholder = TranslateText("Comments"),
                PlaceholderColor = Color.Gray,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            commentsEntry.SetBinding(Entry.TextProperty, "Notes");
            commentsFrame.Content = commentsEntry;
            item.Children.Add(commentsFrame);

            // Camera and pictures.
            var mediaLayout = new FlexLayout
            {
                Direction = FlexDirection.Column,
                IsClippedToBounds = true,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRow(mediaLayout, 0);
            Grid.SetRowSpan(mediaLayout, 2);
            Grid.SetColumn(mediaLayout, 1);

            var cameraGrid = CreateMediaGrid(item, "icon_camera1.png", LayoutOptions.CenterAndExpand, "Camera", Handle_cameraTapped);
            mediaLayout.Children.Add(cameraGrid);

            var picturesGrid = CreateMediaGrid(item, "icon_picture1.png", LayoutOptions.FillAndExpand, "Pictures", Handle_pictureTakenTapped);
            mediaLayout.Children.Add(picturesGrid);

            item.Children.Add(mediaLayout);

            // Signatures and save.
            var buttonsGrid = new Grid
            {
                Margin = new Thickness(4, 0, 4, 4),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };
            Grid.SetRow(buttonsGrid, 3);
            Grid.SetColumn(buttonsGrid, 0);
            Grid.SetColumnSpan(buttonsGrid, 2);

            var signaturesButton = CreateActionButton(item, "ViewSignaturesCommand", "sign.png", "Signatures");
            Grid.SetRow(signaturesButton, 0);
            Grid.SetColumn(signaturesButton, 0);
            buttonsGrid.Children.Add(signaturesButton);

            var saveButton = CreateActionButton(item, "SaveParamterCommand", "icon_save1.png", "Save");
            Grid.SetRow(saveButton, 0);
            Grid.SetColumn(saveButton, 1);
            buttonsGrid.Children.Add(saveButton);

            item.Children.Add(buttonsGrid);

            cell.View = item;
            return cell;
        }

        private Grid CreateMediaGrid(Grid item, string icon, LayoutOptions iconVerticalOptions, string titleKey, EventHandler tapped)
        {
            var mediaGrid = new Grid
            {
                Margin = new Thickness(0),
                IsClippedToBounds = true,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(8, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(2, GridUnitType.Star) }
                }
            };
            FlexLayout.SetBasis(mediaGrid, new FlexBasis(0.5f, true));
            FlexLayout.SetOrder(mediaGrid, 0);

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
            tap.Tapped += tapped;
            mediaGrid.GestureRecognizers.Add(tap);

            var image = new CachedImage
            {
                Margin = new Thickness(0, 5, 0, 0),
                Aspect = Aspect.AspectFit,
                DownsampleToViewSize = true,
                HeightRequest = 80,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Source = ImageSource.FromFile(icon),
                VerticalOptions = iconVerticalOptions,
                WidthRequest = 80
            };
            Grid.SetRow(image, 0);
            Grid.SetColumn(image, 0);
            mediaGrid.Children.Add(image);

            var title = new Label
            {
                Margin = new Thickness(0, -5),
                FontAttributes = FontAttributes.None,
                FontSize = 9,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = TranslateText(titleKey),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start
            };
            Grid.SetRow(title, 1);
            Grid.SetColumn(title, 0);
            mediaGrid.Children.Add(title);

            return mediaGrid;
        }

        private Button CreateActionButton(Grid item, string commandPath, string icon, string textKey)
        {
            var button = new Button
            {
                ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5),
                Image = icon,
                Text = TranslateText(textKey)
            };
            button.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: checkListView));
            button.SetBinding(Button.CommandProperty, commandPath);
            button.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
            return button;
        }

        private static string TranslateText(string key)
        {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
