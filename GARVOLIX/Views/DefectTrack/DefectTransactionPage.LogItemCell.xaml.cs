/*
 * Builds the cell for resolved-status log entries; the constructor that takes a defect id assigns
 * it to ResolvedStatusTemplate. The cell is a rounded card with "Completed on" and "Completed By"
 * lines whose values are bound and bold, a "Comment" header, and up to four lines of notes. It
 * ends with an Images button that appears only when HasImages is true and sends the entry to
 * ViewImagesCommand on the ancestor DefectTransactionViewModel. Styles and sizes are looked up by
 * key, first in page resources and then in application resources.
 */
using GARVOLIX.DataTemplateSelectors;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DefectTrack
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DefectTransactionPage : BaseContentPage
	{
		/// <summary>
		/// Only loads the XAML: unlike the constructor taking a defect id, it sets no binding
		/// context and assigns no row templates.
		/// </summary>
		public DefectTransactionPage ()
		{
			InitializeComponent ();
		}

		private object FindTemplateResource (string key)
		{
			// Page resources win over application resources when both define the same key.
			if (Resources != null && Resources.TryGetValue (key, out var value))
				return value;
			// Also covers a missing Application.Current, since the null-conditional turns the
			// check false instead of throwing.
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue (key, out value))
				return value;
			// A missing key returns null. Casting that null to a value type such as Thickness or
			// Color throws a NullReferenceException when the cell is built.
			return null;
		}

		private ViewCell CreateLogItemCell ()
		{
			// Called once per row through new DataTemplate(CreateLogItemCell), so every entry gets
			// fresh controls.
			var container = new PancakeView
			{
				Margin = (Thickness)FindTemplateResource ("LogContainerMargin"),
				Padding = (Thickness)FindTemplateResource ("LogContainerPadding"),
				BackgroundColor = (Color)FindTemplateResource ("LogContainerBGColor"),
				CornerRadius = new CornerRadius (6),
				Elevation = 0,
				HasShadow = false
			};

			var logItem = new StackLayout { StyleId = "LogItem" };

			var completedOnText = new FormattedString ();
			completedOnText.Spans.Add (new Span { Text = "Completed on " });
			var completedOnValue = new Span { FontAttributes = FontAttributes.Bold };
			// The binding has no source, so it reads from the log entry that is the cell's
			// BindingContext.
			completedOnValue.SetBinding (Span.TextProperty, new Binding ("DateTimeUpdatedString"));
			completedOnText.Spans.Add (completedOnValue);
			var completedOnLabel = new Label
			{
				Margin = new Thickness (3, 0, 3, 0),
				Style = (Style)FindTemplateResource ("FieldHeaderStyle"),
				FormattedText = completedOnText
			};
			logItem.Children.Add (completedOnLabel);

			var completedByText = new FormattedString ();
			completedByText.Spans.Add (new Span { Text = "Completed By " });
			var completedByValue = new Span { FontAttributes = FontAttributes.Bold };
			completedByValue.SetBinding (Span.TextProperty, new Binding ("PersonnelName"));
			completedByText.Spans.Add (completedByValue);
			var completedByLabel = new Label
			{
				Margin = new Thickness (3, 0, 3, 0),
				Style = (Style)FindTemplateResource ("FieldHeaderStyle"),
				FormattedText = completedByText
			};
			logItem.Children.Add (completedByLabel);

			var commentHeader = new Label
			{
				Style = (Style)FindTemplateResource ("FieldHeaderStyle"),
				Text = "Comment"
			};
			logItem.Children.Add (commentHeader);

			var notesLabel = new Label
			{
				FontSize = (OnPlatform<double>)FindTemplateResource ("MidMediumSize"),
				MaxLines = 4,
				Style = (Style)FindTemplateResource ("FieldDetailBlackStyle"),
				TextColor = (Color)FindTemplateResource ("LightGrayColor")
			};
			notesLabel.SetBinding (Label.TextProperty, new Binding ("Notes"));
			// Android and iOS get their own margins; any other platform keeps the label's default
			// margin.
			if (Device.RuntimePlatform == Device.Android)
				notesLabel.Margin = new Thickness (3, 3, 0, 0);
			else if (Device.RuntimePlatform == Device.iOS)
				notesLabel.Margin = new Thickness (0, 20);
			logItem.Children.Add (notesLabel);

			var imagesButton = new Button
			{
				BackgroundColor = Color.White,
				BorderColor = Color.Black,
				BorderWidth = 1,
				CornerRadius = 25,
				FontFamily = (OnPlatform<string>)FindTemplateResource ("RobotoLight"),
				HeightRequest = 40,
				HorizontalOptions = LayoutOptions.End,
				Style = (Style)FindTemplateResource ("StatusButtonStyle"),
				Text = "Images",
				TextColor = Color.Black,
				WidthRequest = 100
			};
			// Log entries carry no commands, so the button takes ViewImagesCommand from the
			// nearest ancestor whose context is a DefectTransactionViewModel.
			imagesButton.SetBinding (Button.CommandProperty, new Binding ("ViewImagesCommand",
				source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestorBindingContext, typeof (DefectTransactionViewModel))));
			// "." passes the whole log entry, so the command knows whose images to show.
			imagesButton.SetBinding (Button.CommandParameterProperty, new Binding ("."));
			// The button is hidden whenever HasImages is false.
			imagesButton.SetBinding (VisualElement.IsVisibleProperty, new Binding ("HasImages"));
			logItem.Children.Add (imagesButton);

			container.Content = logItem;

			// Wrapped in a ViewCell because the template selector's templates must yield cells,
			// not bare views.
			return new ViewCell { View = container };
		}
	}
}
