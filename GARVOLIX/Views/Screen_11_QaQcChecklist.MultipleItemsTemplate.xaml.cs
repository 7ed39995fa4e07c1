/*
 * Builds the row used for multiple-items checklist parameters, which InitializeComponent wraps in
 * a DataTemplate and gives to the template selector. Each call returns a new ViewCell whose white
 * grid shows the bound Name and an edit button on the left, and camera and pictures tiles on the
 * right. The edit button and both tiles take the row's bound item as their parameter, read from
 * the grid's BindingContext, and pass their events to handlers of this page. Captions come from
 * Translate, which resolves resource keys as the cell is built.
 */
using FFImageLoading.Forms;
using GARVOLIX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
	public partial class Screen_11_QaQcChecklist : BaseContentPage
	{
		#region Item Template
		private ViewCell CreateMultipleItemsParameterTypeTemplate()
		{
			// The height is fixed at 140. The two 2-star rows split it evenly because the Auto row
			// holds no child and takes no height, and the 7.5 to 2.5 star columns give the left
			// side three quarters of the width.
			Grid header = new Grid()
			{
				Margin = new Thickness(10),
				BackgroundColor = Color.White,
				HeightRequest = 140,
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) },
				}
			};

			//Column 1
			var nameLabel = new Label
			{
				Margin = new Thickness (4, 8, 4, 8),
				FontAttributes = FontAttributes.Bold,
				FontSize = 14,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				MaxLines = 3,
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.Start
			};
			nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));

			var editButton = new Button
			{
				Margin = 5,
				ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 10),
				HeightRequest = 40,
				Image = "icon_edit1",
				Text = Translate("EditData")
			};
			// Handle_EditTableData is a page method attached through Clicked, not a bound Command.
			editButton.Clicked += Handle_EditTableData;
			// Binding to header rather than to the button's own context makes the parameter the
			// item that the ViewCell passes down to header, the same object the two taps receive.
			editButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: header));

			var column1 = new StackLayout
			{
				BackgroundColor = Color.White,
				IsClippedToBounds = true,
				Orientation = StackOrientation.Vertical,
				Spacing = 0,
				Children =
				{
					nameLabel,
					editButton
				}
			};
			// Spanning both star rows lets the name and edit button fill the whole left column.
			Grid.SetRow(column1, 0);
			Grid.SetRowSpan(column1, 2);
			Grid.SetColumn(column1, 0);
			header.Children.Add(column1);

			//Column 2
			var cameraTap = new TapGestureRecognizer();
			cameraTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: header));
			cameraTap.Tapped += Handle_cameraTapped;

			var cameraImage = new CachedImage
			{
				Margin = new Thickness(0, 5, 0, 0),
				Aspect = Aspect.AspectFit,
				DownsampleToViewSize = true,
				HeightRequest = 60,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Source = "icon_camera1.png",
				VerticalOptions = LayoutOptions.CenterAndExpand,
				WidthRequest = 60,
			};
			Grid.SetRow(cameraImage, 0);
			Grid.SetColumn(cameraImage, 0);

			var cameraLabel = new Label
			{
				Margin = new Thickness(0, -5),
				FontAttributes = FontAttributes.None,
				FontSize = 9,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Center,
				Text = Translate("Camera"),
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.StartAndExpand,
				VerticalTextAlignment = TextAlignment.Start
			};
			// The caption sits in the 2-star row under the 8-star icon row, and its margin of -5
			// pulls it toward the icon.
			Grid.SetRow(cameraLabel, 1);
			Grid.SetColumn(cameraLabel, 0);

			var cameraGrid = new Grid
			{
				Margin = 0,
				IsClippedToBounds = true,
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(8, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
				},
				GestureRecognizers =
				{
					cameraTap
				},
				Children =
				{
					cameraImage,
					cameraLabel
				}
			};
			// A relative basis of 0.5 gives each tile half of the column FlexLayout's height. Both
			// tiles use order 0, so they keep the order in which they were added and the camera
			// tile stays first.
			FlexLayout.SetBasis(cameraGrid, new FlexBasis (0.5f, true));
			FlexLayout.SetOrder(cameraGrid, 0);

			var picturesTap = new TapGestureRecognizer();
			// This carries the same row item as the camera tap, so Handle_pictureTakenTapped can
			// tell which row was tapped.
			picturesTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: header));
			picturesTap.Tapped += Handle_pictureTakenTapped;

			var picturesImage = new CachedImage
			{
				Margin = new Thickness(0, 5, 0, 0),
				Aspect = Aspect.AspectFit,
				DownsampleToViewSize = true,
				HeightRequest = 60,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Source = "icon_picture1.png",
				VerticalOptions = LayoutOptions.FillAndExpand,
				WidthRequest = 60,
			};
			Grid.SetRow(picturesImage, 0);
			Grid.SetColumn(picturesImage, 0);

			var picturesLabel = new Label
			{
				Margin = new Thickness(0, -5),
				FontAttributes = FontAttributes.None,
				FontSize = 9,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Center,
				Text = Translate("Pictures"),
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.StartAndExpand,
				VerticalTextAlignment = TextAlignment.Start
			};
			Grid.SetRow(picturesLabel, 1);
			Grid.SetColumn(picturesLabel, 0);

			var picturesGrid = new Grid
			{
				Margin = 0,
				IsClippedToBounds = true,
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(8, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
				},
				GestureRecognizers =
				{
					picturesTap
				},
				Children =
				{
					picturesImage,
					picturesLabel
				}
			};
			FlexLayout.SetBasis(picturesGrid, new FlexBasis (0.5f, true));
			FlexLayout.SetOrder(picturesGrid, 0);

			var column2 = new FlexLayout
			{
				Direction = FlexDirection.Column,
				IsClippedToBounds = true,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Children =
				{
					cameraGrid,
					picturesGrid
				}
			};
			// The tile column spans rows 0 and 1 in the narrow right column, matching the span of
			// column1.
			Grid.SetRow(column2, 0);
			Grid.SetRowSpan(column2, 2);
			Grid.SetColumn(column2, 1);
			header.Children.Add(column2);

			// The list sets each row's item on this cell, and the cell passes it down to header,
			// whose BindingContext all three parameter bindings read.
			var continueTemplate = new ViewCell { View = header };

			return continueTemplate;
		}

		private static string Translate(string key)
		{
			// A new TranslateExtension is created for each call, and ProvideValue gets no service
			// provider. The result is cast to string, and a null result stays null.
			return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
		}
		#endregion
	}
}
