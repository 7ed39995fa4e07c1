using System;
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DefectTrack
{
#if PIECE_DUPLICATE
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views\\DefectTrack\\DefectTransactionPage.xaml")]
#endif
    public partial class DefectTransactionPage : BaseContentPage
    {
#if PIECE_DUPLICATE
        public DefectTransactionPage()
        {
            InitializeComponent();
        }
#endif

        private T FindResource<T>(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value is OnPlatform<T> platformValue ? (T)platformValue : (T)value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value is OnPlatform<T> platformValue ? (T)platformValue : (T)value;
            return default(T);
        }

        private DataTemplate CreateLogItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new ViewCell();

                var container = new Xamarin.Forms.PancakeView.PancakeView
                {
                    Margin = FindResource<Thickness>("LogContainerMargin"),
                    Padding = FindResource<Thickness>("LogContainerPadding"),
                    BackgroundColor = FindResource<Color>("LogContainerBGColor")
                };
                container.SetValue(Xamarin.Forms.PancakeView.PancakeView.CornerRadiusProperty, new CornerRadius(4));
                container.SetValue(Xamarin.Forms.PancakeView.PancakeView.ElevationProperty, 0);
                container.SetValue(Xamarin.Forms.PancakeView.PancakeView.HasShadowProperty, false);

                var logItem = new StackLayout { StyleId = "LogItem" };

                var approvedOnDate = new Span { FontAttributes = FontAttributes.Bold };
                approvedOnDate.SetBinding(Span.TextProperty, new Binding("DateTimeUpdatedString"));
                var approvedOnText = new FormattedString();
                approvedOnText.Spans.Add(new Span { Text = "Approved on " });
                approvedOnText.Spans.Add(approvedOnDate);
                var approvedOnLabel = new Label
                {
                    Margin = new Thickness(3, 0, 3, 0),
                    Style = FindResource<Style>("FieldHeaderStyle"),
                    FormattedText = approvedOnText
                };
                logItem.Children.Add(approvedOnLabel);

                var approvedByName = new Span { FontAttributes = FontAttributes.Bold };
                approvedByName.SetBinding(Span.TextProperty, new Binding("PersonnelName"));
                var approvedByText = new FormattedString();
                approvedByText.Spans.Add(new Span { Text = "Approved By " });
                approvedByText.Spans.Add(approvedByName);
                var approvedByLabel = new Label
                {
                    Margin = new Thickness(3, 0, 3, 0),
                    Style = FindResource<Style>("FieldHeaderStyle"),
                    FormattedText = approvedByText
                };
                logItem.Children.Add(approvedByLabel);

                var commentHeader = new Label
                {
                    Style = FindResource<Style>("FieldHeaderStyle"),
                    Text = "Comment from Approver"
                };
                logItem.Children.Add(commentHeader);

                var notesLabel = new Label
                {
                    FontSize = FindResource<double>("MidMediumSize"),
                    MaxLines = 4,
                    Style = FindResource<Style>("FieldDetailBlackStyle"),
                    TextColor = FindResource<Color>("LightGrayColor")
                };
                notesLabel.SetBinding(Label.TextProperty, new Binding("Notes"));
                if (Device.RuntimePlatform == Device.Android)
                    notesLabel.Margin = new Thickness(3, 3, 0, 0);
                else if (Device.RuntimePlatform == Device.iOS)
                    notesLabel.Margin = new Thickness(0, 20);
                else
                    notesLabel.Margin = default(Thickness);
                logItem.Children.Add(notesLabel);

                var imagesButton = new Button
                {
                    BackgroundColor = Color.White,
                    BorderColor = Color.Black,
                    BorderWidth = 1,
                    CornerRadius = 25,
                    FontFamily = FindResource<string>("RobotoLight"),
                    HeightRequest = 40,
                    HorizontalOptions = LayoutOptions.End,
                    Style = FindResource<Style>("StatusButtonStyle"),
                    Text = "Images",
                    TextColor = Color.Black,
                    WidthRequest = 100
                };
                imagesButton.SetBinding(Button.CommandProperty, new Binding("ViewImagesCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DefectTransactionViewModel))));
                imagesButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                imagesButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasImages"));
                logItem.Children.Add(imagesButton);

                container.Content = logItem;
                cell.View = container;
                return cell;
            });
        }
    }
}
