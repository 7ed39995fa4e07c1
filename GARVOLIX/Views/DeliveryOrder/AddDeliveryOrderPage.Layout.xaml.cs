/*
 * Builds the delivery order form in code, with page-level styles, bound pickers, entries and time
 * pickers, a modules table and three action buttons. Small factory helpers build the repeated
 * field views. Every binding path is relative, so the values come from the page's BindingContext.
 */
using System;
using System.Collections.Generic;
using FFImageLoading;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Rg.Plugins.Popup.Extensions;
using GARVOLIX.CustomControls;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using GARVOLIX.Models;
using Xamarin.Forms;

namespace GARVOLIX.Views.DeliveryOrder
{
    public partial class AddDeliveryOrderPage : BaseContentPage
    {
        /// <summary>
        /// Resources is assigned and filled before any view is built, because FindStaticResource
        /// searches the page dictionary first and CreateFieldHeaderLabel needs
        /// FieldHeaderBlackStyle from it. The scroll view fills the whole AbsoluteLayout. The
        /// translucent overlay and the centered spinner are added after it, so while IsBusy is true
        /// they draw over the form.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var statusButtonStyle = new Style(typeof(Button));
            statusButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.LightGray });
            statusButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            statusButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 4 });
            statusButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = FindStaticResource<object>("BlackTextColor") });
            statusButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            statusButtonStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = FindStaticResource<object>("FiraSansSemiBold") });
            resources.Add("StatusButtonStyle", statusButtonStyle);

            var fieldHeaderBlackStyle = new Style(typeof(Label)) { BasedOn = FindStaticResource<Style>("FieldHeaderStyle") };
            fieldHeaderBlackStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource<object>("BlackTextColor") });
            resources.Add("FieldHeaderBlackStyle", fieldHeaderBlackStyle);

            var fieldDetailBlackStyle = new Style(typeof(Label)) { BasedOn = FindStaticResource<Style>("FieldHeaderBoldStyle") };
            fieldDetailBlackStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindStaticResource<object>("MediumSize") });
            fieldDetailBlackStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource<object>("BlackTextColor") });
            resources.Add("FieldDetailBlackStyle", fieldDetailBlackStyle);

            var bottomButtonStyle = new Style(typeof(Button));
            bottomButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            bottomButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = FindStaticResource<object>("MidLittleSize") });
            bottomButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 45d });
            bottomButtonStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = FindStaticResource<object>("RobotoLight") });
            resources.Add("BottomButtonStyle", bottomButtonStyle);

            resources.Add("BlackBackGroundColor", Color.FromRgb(48, 48, 48));
            resources.Add("WhiteColor", Color.FromRgb(255, 255, 255));
            resources.Add("WhiteTextColor", Color.FromRgb(255, 255, 222));

            var baseGridTextStyle = new Style(typeof(Label));
            baseGridTextStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None });
            baseGridTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource<object>("BlackTextColor") });
            baseGridTextStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            baseGridTextStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            baseGridTextStyle.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = new Thickness(5, 0) });
            resources.Add("BaseGridTextStyle", baseGridTextStyle);

            var leftHeadingStyle = new Style(typeof(Label)) { BasedOn = baseGridTextStyle };
            leftHeadingStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            leftHeadingStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindStaticResource<object>("MidLittleSize") });
            resources.Add("LeftHeadingStyle", leftHeadingStyle);

            var rightHeadingStyle = new Style(typeof(Label)) { BasedOn = baseGridTextStyle };
            rightHeadingStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            rightHeadingStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindStaticResource<object>("MidLittleSize") });
            resources.Add("RightHeadingStyle", rightHeadingStyle);

            var verticalDividerStyle = new Style(typeof(BoxView));
            verticalDividerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0) });
            verticalDividerStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 0.5 });
            verticalDividerStyle.Setters.Add(new Setter { Property = BoxView.ColorProperty, Value = Color.LightGray });
            verticalDividerStyle.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 });
            verticalDividerStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            resources.Add("VerticalDividerStyle", verticalDividerStyle);

            resources.Add("LeftColumnTextStyle", new Style(typeof(Label)) { BasedOn = baseGridTextStyle });
            resources.Add("RightColumnTextStyle", new Style(typeof(Label)) { BasedOn = baseGridTextStyle });

            var headingHorizontalDividerStyle = new Style(typeof(BoxView));
            headingHorizontalDividerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(2, 0) });
            headingHorizontalDividerStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 2d });
            headingHorizontalDividerStyle.Setters.Add(new Setter { Property = BoxView.ColorProperty, Value = Color.LightGray });
            headingHorizontalDividerStyle.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 1d });
            resources.Add("HeadingHorizontalDividerStyle", headingHorizontalDividerStyle);

            var horizontalDividerStyle = new Style(typeof(BoxView));
            horizontalDividerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0) });
            horizontalDividerStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0.5 });
            horizontalDividerStyle.Setters.Add(new Setter { Property = BoxView.ColorProperty, Value = Color.LightGray });
            horizontalDividerStyle.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 });
            resources.Add("HorizontalDividerStyle", horizontalDividerStyle);

            BackgroundColor = Color.White;

            var rootLayout = new AbsoluteLayout();

            var scrollView = new ScrollView();
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.All);

            var formLayout = new StackLayout { Margin = new Thickness(10, 10), Spacing = 0 };

            var deliveryNumberSpan = new Span { FontAttributes = FontAttributes.Bold };
            deliveryNumberSpan.SetBinding(Span.TextProperty, "DeliveryOrderModel.DeliveryNumber");
            formLayout.Children.Add(new Label
            {
                Margin = new Thickness(3, 0, 3, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = FindStaticResource<Style>("FieldHeaderStyle"),
                FormattedText = new FormattedString { Spans = { deliveryNumberSpan } }
            });

            formLayout.Children.Add(new Label
            {
                Margin = new Thickness(3, 0, 0, 0),
                IsVisible = false,
                Style = FindStaticResource<Style>("FieldHeaderStyle"),
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "Created on:  " },
                        new Span { FontAttributes = FontAttributes.Bold, Text = "17/02/2020 09:19 AM" }
                    }
                }
            });

            formLayout.Children.Add(new Label
            {
                Margin = new Thickness(3, 0, 0, 0),
                IsVisible = false,
                Style = FindStaticResource<Style>("FieldHeaderStyle"),
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "Created By:  " },
                        new Span { FontAttributes = FontAttributes.Bold, Text = "Admin" }
                    }
                }
            });

            formLayout.Children.Add(CreateFieldHeaderLabel("TO"));

            var customerNameLabel = new Label
            {
                MaxLines = 3,
                Style = FindStaticResource<Style>("FieldDetailBlackStyle"),
                TextColor = FindStaticResource<Color>("LightGrayColor"),
                Margin = PlatformThickness(new Thickness(3, 3, 0, 0), new Thickness(0, 20))
            };
            customerNameLabel.SetBinding(Label.TextProperty, "DeliveryOrderModel.CustomerName");
            formLayout.Children.Add(customerNameLabel);

            formLayout.Children.Add(CreateFieldHeaderLabel("ATTN"));

            var personnelPicker = new CustomPicker { Title = "Select" };
            personnelPicker.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Picker.UpdateModeProperty, Xamarin.Forms.PlatformConfiguration.iOSSpecific.UpdateMode.WhenFinished);
            personnelPicker.ItemDisplayBinding = new Binding("UserName");
            personnelPicker.SetBinding(Picker.ItemsSourceProperty, "DeliveryOrderModel.MainConPersonnels");
            personnelPicker.SetBinding(Picker.SelectedItemProperty, "DeliveryOrderModel.SelectedPersonnel");
            formLayout.Children.Add(personnelPicker);

            formLayout.Children.Add(CreateFieldHeaderLabel("Project"));

            var salesOrderLabel = new Label
            {
                MaxLines = 3,
                Style = FindStaticResource<Style>("FieldDetailBlackStyle"),
                TextColor = FindStaticResource<Color>("LightGrayColor"),
                Margin = PlatformThickness(new Thickness(3, 3, 0, 0), new Thickness(0, 20))
            };
            salesOrderLabel.SetBinding(Label.TextProperty, "DeliveryOrderModel.SalesOrderName");
            formLayout.Children.Add(salesOrderLabel);

            formLayout.Children.Add(CreateFieldHeaderLabel("Delivery Date"));

            var deliveryDatePicker = new DatePicker { Format = "dd/MM/yyyy" };
            deliveryDatePicker.SetBinding(DatePicker.DateProperty, "DeliveryOrderModel.DeliveryDate");
            deliveryDatePicker.SetBinding(DatePicker.MinimumDateProperty, "DeliveryOrderModel.MininumDate");
            formLayout.Children.Add(deliveryDatePicker);

            formLayout.Children.Add(CreateFieldHeaderLabel("Modules"));

            var modulesFrame = new Frame
            {
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                VerticalOptions = LayoutOptions.Start,
                Margin = PlatformThickness(new Thickness(3, 5, 3, 5), new Thickness(0, 5, 0, 5))
            };
            var modulesLayout = new StackLayout { Spacing = 0 };

            var modulesHeaderGrid = new Grid
            {
                Margin = new Thickness(0, 0),
                Padding = new Thickness(0),
                ColumnSpacing = 0,
                HeightRequest = 40,
                RowSpacing = 0
            };
            modulesHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            modulesHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.5, GridUnitType.Star) });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.2, GridUnitType.Star) });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.14, GridUnitType.Star) });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            modulesHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.14, GridUnitType.Star) });

            modulesHeaderGrid.Children.Add(new Label { Style = leftHeadingStyle, Text = "Name" }, 0, 0);
            modulesHeaderGrid.Children.Add(new BoxView { Style = verticalDividerStyle }, 1, 0);
            modulesHeaderGrid.Children.Add(new Label { Style = rightHeadingStyle, Text = "Zone/Sector" }, 2, 0);
            modulesHeaderGrid.Children.Add(new BoxView { Style = verticalDividerStyle }, 3, 0);
            modulesHeaderGrid.Children.Add(new Label { Style = rightHeadingStyle, Text = "Level" }, 4, 0);
            modulesHeaderGrid.Children.Add(new BoxView { Style = verticalDividerStyle }, 5, 0);
            modulesHeaderGrid.Children.Add(new Label { Style = rightHeadingStyle, Text = "Qty" }, 6, 0);

            var headingDivider = new BoxView { Style = headingHorizontalDividerStyle };
            Grid.SetRow(headingDivider, 1);
            Grid.SetColumn(headingDivider, 0);
            Grid.SetColumnSpan(headingDivider, 7);
            modulesHeaderGrid.Children.Add(headingDivider);
            modulesLayout.Children.Add(modulesHeaderGrid);

            var batchRunsLayout = new StackLayout { Margin = new Thickness(0), Spacing = 0 };
            batchRunsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DeliveryOrderModel.AttachedBatchRuns");
            BindableLayout.SetItemTemplate(batchRunsLayout, LoadDataTemplate());
            modulesLayout.Children.Add(batchRunsLayout);

            modulesFrame.Content = modulesLayout;
            formLayout.Children.Add(modulesFrame);

            var attachModuleButton = new ImageButton
            {
                BackgroundColor = Color.LightGray,
                BorderColor = Color.Black,
                BorderWidth = 1,
                CornerRadius = 0,
                HeightRequest = 45,
                HorizontalOptions = LayoutOptions.End,
                Source = ImageSource.FromFile("plus.png"),
                WidthRequest = 45,
                Margin = PlatformThickness(new Thickness(3, 5, 3, 5), new Thickness(0, 5, 0, 5))
            };
            attachModuleButton.SetBinding(ImageButton.CommandProperty, "AttachModuleCommand");
            formLayout.Children.Add(attachModuleButton);

            formLayout.Children.Add(CreateFieldHeaderLabel("Delivery Issued By"));

            var supervisorPicker = new CustomPicker { Title = "Select" };
            supervisorPicker.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Picker.UpdateModeProperty, Xamarin.Forms.PlatformConfiguration.iOSSpecific.UpdateMode.WhenFinished);
            supervisorPicker.ItemDisplayBinding = new Binding("UserName");
            supervisorPicker.SetBinding(Picker.ItemsSourceProperty, "DeliveryOrderModel.Supervisors");
            supervisorPicker.SetBinding(Picker.SelectedItemProperty, "DeliveryOrderModel.SelectedSupervisor");
            formLayout.Children.Add(supervisorPicker);

            formLayout.Children.Add(CreateFieldHeaderLabel("Remarks"));

            var remarksFrame = new Frame
            {
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                HeightRequest = 40,
                VerticalOptions = LayoutOptions.Start,
                Margin = PlatformThickness(new Thickness(3, 5, 3, 5), new Thickness(0, 5, 0, 5)),
                Content = CreateFieldEntry("DeliveryOrderModel.Notes")
            };
            formLayout.Children.Add(remarksFrame);

            var vehicleGrid = new Grid { Margin = new Thickness(0, 20, 0, 20) };
            for (int row = 0; row < 5; row++)
            {
                vehicleGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            vehicleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
            vehicleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.6, GridUnitType.Star) });

            vehicleGrid.Children.Add(CreateFieldHeaderLabel("Prime Mover No."), 0, 0);
            vehicleGrid.Children.Add(CreateEntryFrame("DeliveryOrderModel.PrimeMoverNumber"), 1, 0);

            vehicleGrid.Children.Add(CreateFieldHeaderLabel("Trailer No."), 0, 1);
            vehicleGrid.Children.Add(CreateEntryFrame("DeliveryOrderModel.TrailerNumber"), 1, 1);

            vehicleGrid.Children.Add(CreateFieldHeaderLabel("Time Enter St 11"), 0, 2);
            vehicleGrid.Children.Add(CreateTimePicker("DeliveryOrderModel.TrailerTimeEnter"), 1, 2);

            vehicleGrid.Children.Add(CreateFieldHeaderLabel("Time Left St 11"), 0, 3);
            vehicleGrid.Children.Add(CreateTimePicker("DeliveryOrderModel.TrailerTimeLeft"), 1, 3);

            vehicleGrid.Children.Add(CreateFieldHeaderLabel("Time Arrived at Site"), 0, 4);
            vehicleGrid.Children.Add(CreateTimePicker("DeliveryOrderModel.TimeArrivedAtSite"), 1, 4);

            formLayout.Children.Add(vehicleGrid);

            var actionsGrid = new Grid { Margin = new Thickness(0, 20, 0, 20) };
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var cancelButton = new Button { Text = "CANCEL" };
            cancelButton.SetBinding(Button.CommandProperty, "CancelDeliveryOrderCommand");
            actionsGrid.Children.Add(cancelButton, 0, 0);

            var saveButton = new Button { Text = "SAVE" };
            saveButton.SetBinding(Button.CommandProperty, "SaveDeliveryOrderCommand");
            actionsGrid.Children.Add(saveButton, 1, 0);

            var submitButton = new Button { FontSize = 11, Text = "SUBMIT to Receiver" };
            submitButton.SetBinding(Button.CommandProperty, "SubmitDeliveryOrderCommand");
            actionsGrid.Children.Add(submitButton, 2, 0);

            formLayout.Children.Add(actionsGrid);

            scrollView.Content = formLayout;
            rootLayout.Children.Add(scrollView);

            var loaderOverlay = new ContentView
            {
                BackgroundColor = FindStaticResource<Color>("LoaderBackColor"),
                Opacity = 0.2
            };
            AbsoluteLayout.SetLayoutBounds(loaderOverlay, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(loaderOverlay, AbsoluteLayoutFlags.All);
            loaderOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            rootLayout.Children.Add(loaderOverlay);

            var busyIndicator = new ActivityIndicator { Color = Color.Black };
            AbsoluteLayout.SetLayoutBounds(busyIndicator, new Rectangle(0.5, 0.5, -1, -1));
            AbsoluteLayout.SetLayoutFlags(busyIndicator, AbsoluteLayoutFlags.PositionProportional);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            rootLayout.Children.Add(busyIndicator);

            Content = rootLayout;
        }

        /// <summary>
        /// The label takes its style from the page dictionary, so it can only be called after
        /// InitializeComponent has added FieldHeaderBlackStyle.
        /// </summary>
        private Label CreateFieldHeaderLabel(string text)
        {
            return new Label
            {
                Style = FindStaticResource<Style>("FieldHeaderBlackStyle"),
                Text = text
            };
        }

        private static Entry CreateFieldEntry(string bindingPath)
        {
            var entry = new Entry
            {
                Margin = new Thickness(5, 0),
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                PlaceholderColor = Color.Gray,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            entry.SetBinding(Entry.TextProperty, bindingPath);
            return entry;
        }

        /// <summary>
        /// The frame has a fixed height of 35 and wraps an entry bound to bindingPath. The vehicle
        /// grid uses it for its text rows.
        /// </summary>
        private static Frame CreateEntryFrame(string bindingPath)
        {
            return new Frame
            {
                Padding = new Thickness(0),
                BorderColor = Color.Gray,
                HasShadow = false,
                HeightRequest = 35,
                VerticalOptions = LayoutOptions.Start,
                Margin = PlatformThickness(new Thickness(3, 0, 3, 0), new Thickness(0, 0, 0, 0)),
                Content = CreateFieldEntry(bindingPath)
            };
        }

        /// <summary>
        /// Format "T" uses the current culture's long time pattern, so seconds are shown.
        /// </summary>
        private static TimePicker CreateTimePicker(string bindingPath)
        {
            var timePicker = new TimePicker { Format = "T" };
            timePicker.SetBinding(TimePicker.TimeProperty, bindingPath);
            return timePicker;
        }

        /// <summary>
        /// On any platform other than Android or iOS the margin is zero. For example, iOS with (0,
        /// 20) gets no left or right margin and 20 at the top and bottom.
        /// </summary>
        private static Thickness PlatformThickness(Thickness android, Thickness iOS)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    return android;
                case Device.iOS:
                    return iOS;
                default:
                    return default(Thickness);
            }
        }

        /// <summary>
        /// The page dictionary is searched first, then the application dictionary. A key found in
        /// neither throws KeyNotFoundException, and a value of another type makes the cast throw.
        /// </summary>
        private T FindStaticResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (T)value;
            }
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return (T)value;
            }
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
