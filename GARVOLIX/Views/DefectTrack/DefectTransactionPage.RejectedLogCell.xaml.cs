using GARVOLIX.ViewModels.DefectTrack;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace GARVOLIX.Views.DefectTrack
{
    [DesignTimeVisible(false)]
    public partial class DefectTransactionPage : BaseContentPage
    {
#if PIECE_DUPLICATE
        public DefectTransactionPage(IEnumerable<DataItem> records)
        {
            BindingContext = new DefectTransactionViewModel(records);

            InitializeComponent();
        }
#endif

        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }

        private ViewCell CreateRejectedLogCell()
        {
            var logItem = new StackLayout { StyleId = "LogItem" };

            var rejectedOnText = new FormattedString();
            rejectedOnText.Spans.Add(new Span { Text = "Rejected on " });
            var rejectedOnValue = new Span { FontAttributes = FontAttributes.Bold };
            rejectedOnValue.SetBinding(Span.TextProperty, new Binding("DateTimeUpdatedString"));
            rejectedOnText.Spans.Add(rejectedOnValue);

            var rejectedOnLabel = new Label
            {
                Margin = new Thickness(3, 0, 3, 0),
                Style = (Style)FindResource("FieldHeaderStyle"),
                FormattedText = rejectedOnText
            };
            logItem.Children.Add(rejectedOnLabel);

            var rejectedByText = new FormattedString();
            rejectedByText.Spans.Add(new Span { Text = "Rejected By " });
            var rejectedByValue = new Span { FontAttributes = FontAttributes.Bold };
            rejectedByValue.SetBinding(Span.TextProperty, new Binding("PersonnelName"));
            rejectedByText.Spans.Add(rejectedByValue);

            var rejectedByLabel = new Label
            {
                Margin = new Thickness(3, 0, 3, 0),
                Style = (Style)FindResource("FieldHeaderStyle"),
                FormattedText = rejectedByText
            };
            logItem.Children.Add(rejectedByLabel);

            var commentHeaderLabel = new Label
            {
                Style = (Style)FindResource("FieldHeaderStyle"),
                Text = "Comment from Approver"
            };
            logItem.Children.Add(commentHeaderLabel);

            Thickness notesMargin;
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    notesMargin = new Thickness(3, 3, 0, 0);
                    break;
                case Device.iOS:
                    notesMargin = new Thickness(0, 20);
                    break;
                default:
                    notesMargin = default(Thickness);
                    break;
            }

            var notesLabel = new Label
            {
                FontSize = (OnPlatform<double>)FindResource("MidMediumSize"),
                MaxLines = 4,
                Style = (Style)FindResource("FieldDetailBlackStyle"),
                TextColor = (Color)FindResource("LightGrayColor"),
                Margin = notesMargin
            };
            notesLabel.SetBinding(Label.TextProperty, new Binding("Notes"));
            logItem.Children.Add(notesLabel);

            var imagesButton = new Button
            {
                BackgroundColor = Color.White,
                BorderColor = Color.Black,
                BorderWidth = 1,
                CornerRadius = 25,
                FontFamily = (OnPlatform<string>)FindResource("RobotoLight"),
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.End,
                Style = (Style)FindResource("StatusButtonStyle"),
                Text = "Images",
                TextColor = Color.Black,
                WidthRequest = 100
            };
            imagesButton.SetBinding(Button.CommandProperty, new Binding("ViewImagesCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DefectTransactionViewModel))));
            imagesButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
            imagesButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasImages"));
            logItem.Children.Add(imagesButton);

            var container = new Xamarin.Forms.PancakeView.PancakeView
            {
                Margin = (Thickness)FindResource("LogContainerMargin"),
                Padding = new Thickness(5),
                BackgroundColor = (Color)FindResource("LogContainerBGColor"),
                CornerRadius = new CornerRadius(6),
                Elevation = 0,
                HasShadow = false,
                Content = logItem
            };

            return new ViewCell { View = container };
        }
    }
}
