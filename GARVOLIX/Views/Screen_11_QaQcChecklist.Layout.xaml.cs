using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.DataTemplateSelectors;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_11_QaQcChecklist : BaseContentPage
    {
        private StackLayout OuterScrollLayout;
        private Grid GridBatchName;
        private ListView checkListView;
        private Grid BottomBtnStack;

        private QaQcChecklistViewModel ViewModel => BindingContext as QaQcChecklistViewModel;
#if PIECE_DUPLICATE
        public Screen_11_QaQcChecklist()
        {
            InitializeComponent();
        }
#endif

        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            var textParameterTypeTemplate = new DataTemplate(CreateTextParameterTypeTemplate);
            var integerParameterTypeTemplate = new DataTemplate(CreateIntegerParameterTypeTemplate);
            var decimalParameterTypeTemplate = new DataTemplate(CreateDecimalParameterTypeTemplate);
            var optionsParameterTypeTemplate = new DataTemplate(CreateOptionsParameterTypeTemplate);
            var multipleItemsParameterTypeTemplate = new DataTemplate(CreateMultipleItemsParameterTypeTemplate);
            var toleranceParameterTypeTemplate = new DataTemplate(CreateToleranceParameterTypeTemplate);
            var verificationParameterTypeTemplate = new DataTemplate(CreateVerificationParameterTypeTemplate);
            resources.Add("TextParameterTypeTemplate", textParameterTypeTemplate);
            resources.Add("IntegerParameterTypeTemplate", integerParameterTypeTemplate);
            resources.Add("DecimalParameterTypeTemplate", decimalParameterTypeTemplate);
            resources.Add("OptionsParameterTypeTemplate", optionsParameterTypeTemplate);
            resources.Add("MultipleItemsParameterTypeTemplate", multipleItemsParameterTypeTemplate);
            resources.Add("ToleranceParameterTypeTemplate", toleranceParameterTypeTemplate);
            resources.Add("VerificationParameterTypeTemplate", verificationParameterTypeTemplate);

            var checklistTypeTemplateSelector = new QaQcChecklistTemplateSelector
            {
                DecimalParameterTemplate = decimalParameterTypeTemplate,
                IntegerParameterTemplate = integerParameterTypeTemplate,
                MultipleItemsParameterTemplate = multipleItemsParameterTypeTemplate,
                OptionsParameterTemplate = optionsParameterTypeTemplate,
                TextParameterTemplate = textParameterTypeTemplate,
                ToleranceParameterTemplate = toleranceParameterTypeTemplate,
                VerificationParameterTemplate = verificationParameterTypeTemplate
            };
            resources.Add("checklistTypeTemplateSelector", checklistTypeTemplateSelector);

            BackgroundColor = Color.FromHex("#D4D4D4");
            Resources = resources;

            var rootLayout = new AbsoluteLayout();

            var flexLayout = new FlexLayout
            {
                Direction = FlexDirection.Column
            };
            AbsoluteLayout.SetLayoutBounds(flexLayout, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(flexLayout, AbsoluteLayoutFlags.All);

            OuterScrollLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            FlexLayout.SetBasis(OuterScrollLayout, new FlexBasis(0.89f, true));
            FlexLayout.SetOrder(OuterScrollLayout, 0);

            GridBatchName = new Grid
            {
                Margin = new Thickness(0, 0, 0, 1),
                BackgroundColor = Color.FromHex("#F1F1F1"),
                HeightRequest = 65,
                RowSpacing = 0
            };
            GridBatchName.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            GridBatchName.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            GridBatchName.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.3) });
            GridBatchName.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var batchRunNameLabel = new Label
            {
                FontAttributes = FontAttributes.None,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                MaxLines = 1,
                TextColor = Color.Black
            };
            Grid.SetRow(batchRunNameLabel, 0);
            Grid.SetColumn(batchRunNameLabel, 0);
            batchRunNameLabel.SetBinding(Label.TextProperty, "BatchRunName");
            GridBatchName.Children.Add(batchRunNameLabel);

            var currentStepNameLabel = new Label
            {
                FontAttributes = FontAttributes.None,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                MaxLines = 1,
                TextColor = Color.Black
            };
            Grid.SetRow(currentStepNameLabel, 1);
            Grid.SetColumn(currentStepNameLabel, 0);
            currentStepNameLabel.SetBinding(Label.TextProperty, "CurrentStepName");
            GridBatchName.Children.Add(currentStepNameLabel);

            var separator = new BoxView
            {
                Margin = new Thickness(0, 0),
                BackgroundColor = Color.Black,
                Opacity = 0.9
            };
            Grid.SetRow(separator, 2);
            Grid.SetColumn(separator, 0);
            GridBatchName.Children.Add(separator);

            OuterScrollLayout.Children.Add(GridBatchName);

            checkListView = new ListView(ListViewCachingStrategy.RetainElement)
            {
                HasUnevenRows = true,
                IsPullToRefreshEnabled = false,
                ItemTemplate = checklistTypeTemplateSelector,
                SeparatorVisibility = SeparatorVisibility.None,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            checkListView.ItemTapped += CheckListView_ItemTapped;
            checkListView.SetBinding(ListView.ItemsSourceProperty, "StepCheckList");
            // The rows find the list by name (FindByName), as x:Name would have allowed.
            var nameScope = new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("checkListView", checkListView);
            OuterScrollLayout.Children.Add(checkListView);

            flexLayout.Children.Add(OuterScrollLayout);

            BottomBtnStack = new Grid
            {
                BackgroundColor = Color.FromHex("#F1F1F1")
            };
            FlexLayout.SetBasis(BottomBtnStack, new FlexBasis(0.11f, true));
            FlexLayout.SetOrder(BottomBtnStack, 1);
            BottomBtnStack.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });
            BottomBtnStack.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });

            var backButton = new Button
            {
                Margin = new Thickness(5),
                ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5),
                Image = "backbutton1.png",
                Text = (string)new TranslateExtension { Text = "Back" }.ProvideValue(null)
            };
            Grid.SetColumn(backButton, 0);
            backButton.SetBinding(Button.CommandProperty, "BackCommand");
            BottomBtnStack.Children.Add(backButton);

            var submitButton = new Button
            {
                Margin = new Thickness(5),
                ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5),
                Image = "icon_save1.png",
                Text = (string)new TranslateExtension { Text = "Submit" }.ProvideValue(null)
            };
            Grid.SetColumn(submitButton, 1);
            submitButton.SetBinding(Button.CommandProperty, "RefreshStepStatus");
            BottomBtnStack.Children.Add(submitButton);

            flexLayout.Children.Add(BottomBtnStack);
            rootLayout.Children.Add(flexLayout);

            var loaderBackground = new ContentView
            {
                BackgroundColor = (Color)Application.Current.Resources["LoaderBackColor"],
                Opacity = 0.2
            };
            AbsoluteLayout.SetLayoutBounds(loaderBackground, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(loaderBackground, AbsoluteLayoutFlags.All);
            loaderBackground.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            rootLayout.Children.Add(loaderBackground);

            var activityIndicator = new ActivityIndicator
            {
                Color = Color.Black
            };
            AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(activityIndicator, AbsoluteLayoutFlags.PositionProportional);
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            rootLayout.Children.Add(activityIndicator);

            Content = rootLayout;
        }

#if PIECE_DUPLICATE
        private async void CheckListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var pageStep = e.Item as PageStep;
                if(pageStep != null)
                {
                    if (pageStep.StepType == (int)StepTypes.GoToPreviousStage)
                    {
                        if(pageStep.PreviousStage != null)
                        {
                            checkListView.SelectedItem = null;
                            await ViewModel.GoToPreviousStep(pageStep.PreviousStage);
                        }
                    }
                    else if(pageStep.StepType == (int)StepTypes.PumpActivities)
                    {
                        await ViewModel.ShowPumpActivitiesPopup();
                    }
                    else if(pageStep.StepType == (int)StepTypes.Email)
                    {
                        await ViewModel.SendReport();
                    }
                    else
                    {
                        checkListView.SelectedItem = null;
                    }
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "OK");
            }
        }
#endif
    }
    
}
