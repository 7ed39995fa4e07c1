/*
 * Builds the row layout for the QA/QC checklist list in code. Each row is a ViewCell whose grid
 * places the parameter name and two buttons (Signatures and Submit) in a wide left column, and two
 * tappable image tiles (Camera and Pictures) in a narrow right column. Every button and tap
 * recognizer takes the grid's BindingContext as its parameter, so the page's handlers and the
 * list-level command all receive the row's data item. Only the Signatures button redirects its own
 * BindingContext to the list view's, so its command is found there and not on the row item.
 */
using FFImageLoading.Forms;
using GARVOLIX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
	public partial class Screen_11_QaQcChecklist : BaseContentPage
	{
		private sealed partial class VerificationParameterTemplate
		{
			/// <summary>
			/// Each call creates a fresh set of views and returns them wrapped in a ViewCell, so no
			/// view is shared between two rows.
			/// </summary>
			internal object LoadDataTemplate()
			{
				// The columns split the width 7.5:2.5, which is 75% for text and buttons and 25%
				// for the image tiles. The two 2* rows each get half of the 140 requested height.
				// The Auto row has no child here, so it sizes to zero.
				Grid item = new Grid
				{
					Margin = new Thickness(10),
					BackgroundColor = Color.White,
					HeightRequest = 140,
					RowDefinitions = {
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") },
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") },
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
					},
					ColumnDefinitions = {
						new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("7.5*") },
						new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2.5*") }
					}
				};

				StackLayout stackLayout = new StackLayout
				{
					BackgroundColor = Color.White,
					IsClippedToBounds = true,
					Orientation = StackOrientation.Vertical,
					Spacing = 0
				};
				// Spans both star rows, so the name and both buttons can use the full height of
				// the left column.
				Grid.SetRow(stackLayout, 0);
				Grid.SetRowSpan(stackLayout, 2);
				Grid.SetColumn(stackLayout, 0);

				// Thickness(4, 8) gives 4 on the left and right and 8 on the top and bottom.
				// MaxLines 3 caps how far a long name can wrap.
				Label nameLabel = new Label
				{
					Margin = new Thickness(4, 8),
					FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold"),
					FontSize = 14,
					HorizontalOptions = LayoutOptions.StartAndExpand,
					HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start"),
					MaxLines = 3,
					TextColor = Color.Black,
					VerticalOptions = LayoutOptions.Start
				};
				// Resolves against the row item, which the label inherits from the ViewCell's
				// BindingContext.
				nameLabel.SetBinding(Label.TextProperty, "Name");
				stackLayout.Children.Add(nameLabel);

				Button signaturesButton = new Button
				{
					Margin = new Thickness(5)
				};
				// Rebinds this button's own BindingContext to the BindingContext of the list view,
				// looked up by name on the page. Without this, ViewSignaturesCommand would be
				// looked up on the row item.
				signaturesButton.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: root.FindByName<object>("checkListView")));
				// Because the BindingContext was redirected above, this path resolves on the
				// list's context.
				signaturesButton.SetBinding(Button.CommandProperty, "ViewSignaturesCommand");
				// The parameter still comes from the grid, whose BindingContext stays the row
				// item, so the command learns which row was tapped.
				signaturesButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
				// "Right,10" puts the image to the right of the text, with 10 units between them.
				signaturesButton.ContentLayout = (Button.ButtonContentLayout)new Button.ButtonContentTypeConverter().ConvertFromInvariantString("Right,10");
				signaturesButton.HeightRequest = 40;
				signaturesButton.Image = (FileImageSource)new FileImageSourceConverter().ConvertFromInvariantString("sign.png");
				// The localized text is fetched once, at build time, by calling TranslateExtension
				// directly with a null service provider.
				signaturesButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Signatures" }).ProvideValue(null);
				stackLayout.Children.Add(signaturesButton);

				Button submitButton = new Button
				{
					Margin = new Thickness(5)
				};
				// Uses Clicked and sets no Command. Handle_SignatureClicked reads CommandParameter
				// from the sender, so the binding on the next line is what hands it the row's
				// model.
				submitButton.Clicked += root.Handle_SignatureClicked;
				submitButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
				submitButton.ContentLayout = (Button.ButtonContentLayout)new Button.ButtonContentTypeConverter().ConvertFromInvariantString("Right,10");
				submitButton.HeightRequest = 40;
				submitButton.Image = (FileImageSource)new FileImageSourceConverter().ConvertFromInvariantString("icon_save1.png");
				submitButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Submit" }).ProvideValue(null);
				stackLayout.Children.Add(submitButton);

				item.Children.Add(stackLayout);

				// The Column direction stacks the two tiles vertically in the right column, and
				// CenterAndExpand centres the stack.
				FlexLayout flexLayout = new FlexLayout()
				{
					Direction = (FlexDirection)new FlexDirectionTypeConverter().ConvertFromInvariantString("Column"),
					IsClippedToBounds = true,
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				Grid.SetRow(flexLayout, 0);
				Grid.SetRowSpan(flexLayout, 2);
				Grid.SetColumn(flexLayout, 1);

				// The 8*:2* rows give the icon 80% of the tile's height and the caption 20%.
				Grid cameraGrid = new Grid
				{
					Margin = new Thickness(0),
					IsClippedToBounds = true,
					RowDefinitions = {
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("8*") },
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") }
					}
				};
				// Each tile has a 50% basis, so Camera and Pictures split the column's height in
				// half. Both tiles have order 0, so they keep the order in which they are added,
				// with Camera first.
				FlexLayout.SetBasis(cameraGrid, (FlexBasis)new FlexBasis.FlexBasisTypeConverter().ConvertFromInvariantString("50%"));
				FlexLayout.SetOrder(cameraGrid, 0);

				TapGestureRecognizer cameraTap = new TapGestureRecognizer();
				// The page's handler casts the event args to TappedEventArgs and reads Parameter,
				// which is this bound row item.
				cameraTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
				cameraTap.Tapped += root.Handle_cameraTapped;
				cameraGrid.GestureRecognizers.Add(cameraTap);

				// DownsampleToViewSize makes FFImageLoading decode the icon at its displayed size
				// (60x60 requested) rather than at full resolution.
				CachedImage cameraImage = new CachedImage
				{
					Margin = new Thickness(0, 5, 0, 0),
					Aspect = Aspect.AspectFit,
					DownsampleToViewSize = true,
					HeightRequest = 60,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Source = (Xamarin.Forms.ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("icon_camera1.png"),
					VerticalOptions = LayoutOptions.CenterAndExpand,
					WidthRequest = 60
				};
				Grid.SetRow(cameraImage, 0);
				Grid.SetColumn(cameraImage, 0);
				cameraGrid.Children.Add(cameraImage);

				// The negative vertical margin of 5 pulls the caption up toward the icon and trims
				// the space below it.
				Label cameraLabel = new Label
				{
					Margin = new Thickness(0, -5),
					FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("None"),
					FontSize = 9,
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center"),
					Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Camera" }).ProvideValue(null),
					TextColor = Color.Black,
					VerticalOptions = LayoutOptions.StartAndExpand,
					VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start")
				};
				Grid.SetRow(cameraLabel, 1);
				Grid.SetColumn(cameraLabel, 0);
				cameraGrid.Children.Add(cameraLabel);

				flexLayout.Children.Add(cameraGrid);

				Grid pictureGrid = new Grid
				{
					Margin = new Thickness(0),
					IsClippedToBounds = true,
					RowDefinitions = {
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("8*") },
						new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") }
					}
				};
				FlexLayout.SetBasis(pictureGrid, (FlexBasis)new FlexBasis.FlexBasisTypeConverter().ConvertFromInvariantString("50%"));
				FlexLayout.SetOrder(pictureGrid, 0);

				// Wired the same way as the camera tile, but routed to Handle_pictureTakenTapped,
				// which opens the images page for the row.
				TapGestureRecognizer pictureTap = new TapGestureRecognizer();
				pictureTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
				pictureTap.Tapped += root.Handle_pictureTakenTapped;
				pictureGrid.GestureRecognizers.Add(pictureTap);

				// Differs from the camera icon only in its vertical FillAndExpand and its image
				// source.
				CachedImage pictureImage = new CachedImage
				{
					Margin = new Thickness(0, 5, 0, 0),
					Aspect = Aspect.AspectFit,
					DownsampleToViewSize = true,
					HeightRequest = 60,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Source = (Xamarin.Forms.ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("icon_picture1.png"),
					VerticalOptions = LayoutOptions.FillAndExpand,
					WidthRequest = 60
				};
				Grid.SetRow(pictureImage, 0);
				Grid.SetColumn(pictureImage, 0);
				pictureGrid.Children.Add(pictureImage);

				Label pictureLabel = new Label
				{
					Margin = new Thickness(0, -5),
					FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("None"),
					FontSize = 9,
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center"),
					Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Pictures" }).ProvideValue(null),
					TextColor = Color.Black,
					VerticalOptions = LayoutOptions.StartAndExpand,
					VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start")
				};
				Grid.SetRow(pictureLabel, 1);
				Grid.SetColumn(pictureLabel, 0);
				pictureGrid.Children.Add(pictureLabel);

				flexLayout.Children.Add(pictureGrid);

				item.Children.Add(flexLayout);
				// The grid becomes the cell's View, so the cell's BindingContext (the list item)
				// flows down to every binding set above.
				return new ViewCell
				{
					View = item
				};
			}
		}
	}
}
