using GARVOLIX.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels;
using GARVOLIX.Helpers;
using Plugin.Media.Abstractions;
using FFImageLoading.Forms;

namespace GARVOLIX.Views
{
	public partial class Screen_11_QaQcChecklist : BaseContentPage
	{
#if PIECE_DUPLICATE
		ApplicationViewModel ViewModel = null;
		public Screen_11_QaQcChecklist (ApplicationViewModel viewModel)
		{
			Services.Log.Info(base.GetType().Name, "ctor");
			InitializeComponent ();
			ViewModel = viewModel;
			BindingContext = ViewModel;
		}

		private static string Translate(string key)
		{
			return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
		}
#endif

		// Cell layout for a single checklist item
		private ViewCell CreateOptionsParameterTypeTemplate()
		{
			var item = new Grid
			{
				Margin = new Thickness(10),
				BackgroundColor = Color.White,
				HeightRequest = 250
			};
			item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3.7, GridUnitType.Star) });
			item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3.3, GridUnitType.Star) });
			item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
			item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
			item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) });
			item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) });

			// Name, expected value and actual value picker
			var detailsStack = new StackLayout
			{
				BackgroundColor = Color.White,
				IsClippedToBounds = true,
				Orientation = StackOrientation.Vertical,
				Spacing = 0
			};
			Grid.SetRow(detailsStack, 0);
			Grid.SetRowSpan(detailsStack, 2);
			Grid.SetColumn(detailsStack, 0);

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
			detailsStack.Children.Add(nameLabel);

			var expectedValueTitle = new Label
			{
				Margin = new Thickness(4, 0),
				FontAttributes = FontAttributes.Bold,
				FontSize = 11,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				Text = Translate("ExpectedValue"),
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.Start
			};
			detailsStack.Children.Add(expectedValueTitle);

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
			detailsStack.Children.Add(expectedValueLabel);

			var actualValueTitle = new Label
			{
				Margin = new Thickness(4, 4),
				FontAttributes = FontAttributes.Bold,
				FontSize = 11,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				Text = Translate("ActualValue"),
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.Start
			};
			detailsStack.Children.Add(actualValueTitle);

			var pickerFrame = new Frame
			{
				Margin = new Thickness(4),
				Padding = new Thickness(0),
				BorderColor = Color.White,
				HasShadow = false,
				HeightRequest = 40,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.End
			};
			var optionPicker = new CustomPicker
			{
				Title = "Select",
				Margin = new Thickness(0),
				FontSize = 12,
				HeightRequest = 40
			};
			optionPicker.SetValue(CustomPicker.ImageProperty, "ic_arrow_drop_down");
			optionPicker.SetBinding(Picker.ItemsSourceProperty, "OptionList");
			optionPicker.SetBinding(Picker.SelectedItemProperty, "SelectedOption");
			pickerFrame.Content = optionPicker;
			detailsStack.Children.Add(pickerFrame);
			item.Children.Add(detailsStack);

			// Comments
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
				Placeholder = Translate("Comments"),
				PlaceholderColor = Color.Gray,
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.Center
			};
			commentsEntry.SetBinding(Entry.TextProperty, "Notes");
			commentsFrame.Content = commentsEntry;
			item.Children.Add(commentsFrame);

			// Camera and pictures
			var mediaLayout = new FlexLayout
			{
				Direction = FlexDirection.Column,
				IsClippedToBounds = true,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetRow(mediaLayout, 0);
			Grid.SetRowSpan(mediaLayout, 2);
			Grid.SetColumn(mediaLayout, 1);

			var cameraGrid = new Grid
			{
				Margin = new Thickness(0),
				IsClippedToBounds = true
			};
			FlexLayout.SetBasis(cameraGrid, new FlexBasis(0.5f, true));
			FlexLayout.SetOrder(cameraGrid, 0);
			cameraGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(8, GridUnitType.Star) });
			cameraGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2, GridUnitType.Star) });
			var cameraTap = new TapGestureRecognizer();
			cameraTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
			cameraTap.Tapped += Handle_cameraTapped;
			cameraGrid.GestureRecognizers.Add(cameraTap);

			var cameraImage = new CachedImage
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
			Grid.SetRow(cameraImage, 0);
			Grid.SetColumn(cameraImage, 0);
			cameraGrid.Children.Add(cameraImage);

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
			Grid.SetRow(cameraLabel, 1);
			Grid.SetColumn(cameraLabel, 0);
			cameraGrid.Children.Add(cameraLabel);
			mediaLayout.Children.Add(cameraGrid);

			var picturesGrid = new Grid
			{
				Margin = new Thickness(0),
				IsClippedToBounds = true
			};
			FlexLayout.SetBasis(picturesGrid, new FlexBasis(0.5f, true));
			FlexLayout.SetOrder(picturesGrid, 0);
			picturesGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(8, GridUnitType.Star) });
			picturesGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2, GridUnitType.Star) });
			var picturesTap = new TapGestureRecognizer();
			picturesTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
			picturesTap.Tapped += Handle_pictureTakenTapped;
			picturesGrid.GestureRecognizers.Add(picturesTap);

			var picturesImage = new CachedImage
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
			Grid.SetRow(picturesImage, 0);
			Grid.SetColumn(picturesImage, 0);
			picturesGrid.Children.Add(picturesImage);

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
			picturesGrid.Children.Add(picturesLabel);
			mediaLayout.Children.Add(picturesGrid);
			item.Children.Add(mediaLayout);

			// Signatures and save
			var buttonsGrid = new Grid
			{
				Margin = new Thickness(4, 0, 4, 4)
			};
			Grid.SetRow(buttonsGrid, 3);
			Grid.SetColumn(buttonsGrid, 0);
			Grid.SetColumnSpan(buttonsGrid, 2);
			buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			var signaturesButton = new Button
			{
				ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5),
				Image = "sign.png",
				Text = Translate("Signatures")
			};
			Grid.SetRow(signaturesButton, 0);
			Grid.SetColumn(signaturesButton, 0);
			signaturesButton.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: checkListView));
			signaturesButton.SetBinding(Button.CommandProperty, "ViewSignaturesCommand");
			signaturesButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
			buttonsGrid.Children.Add(signaturesButton);

			var saveButton = new Button
			{
				ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5),
				Image = "icon_save1.png",
				Text = Translate("Save")
			};
			Grid.SetRow(saveButton, 0);
			Grid.SetColumn(saveButton, 1);
			saveButton.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: checkListView));
			saveButton.SetBinding(Button.CommandProperty, "SaveParamterCommand");
			saveButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
			buttonsGrid.Children.Add(saveButton);
			item.Children.Add(buttonsGrid);

			return new ViewCell { View = item };
		}
	}
}
