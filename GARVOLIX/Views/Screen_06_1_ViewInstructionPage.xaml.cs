/*
 * Shows one instruction on a page. A constructor that receives an instruction adds either a
 * scrollable text label or a zoomable image, depending on the instruction's type, into the layout
 * built by InitializeComponent. It sets the title from the application's current person and binds
 * an InstructionDetailViewModel. The settings and back handlers navigate through the application's
 * main page, and rotation changes the outer layout's height.
 */
using FFImageLoading.Forms;
using GARVOLIX.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.Views.Templates;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_06_1_ViewInstructionPage : BaseContentPage
    {
        private App _application;
        /// <summary>
        /// Assigned in both constructors; SettingIcon_Clicked reads its IsBusy flag.
        /// </summary>
        InstructionDetailViewModel vm;
        private InstructionsModel _instruction;

        public Screen_06_1_ViewInstructionPage()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // Gives the first name, a space and the last name, or an empty title when Person is
            // null.
            string _Title = (_application.Person != null) ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = _Title;
            AddToolBarItems();
            BindingContext = vm = new InstructionDetailViewModel();
        }


        public Screen_06_1_ViewInstructionPage(InstructionsModel selectedItem)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // Must be set before AddInstructionDetailsControls runs. The parameterless constructor
            // leaves it null, so that page gets no detail control.
            _instruction = selectedItem;
            AddInstructionDetailsControls();
            string _Title = (_application.Person != null) ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = _Title;
            AddToolBarItems();
            BindingContext = vm = new InstructionDetailViewModel(selectedItem);
            
        }

        protected override void OnAppearing()
        {
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

        }

        

        void AddInstructionDetailsControls()
        {
            if (_instruction == null)
                return;

            // Instruction types other than Text and Image add nothing.
            switch (_instruction.InstructionType)
            {
                case InstructionsType.Text:
                    CreateMultilineTextControl();
                    break;
                case InstructionsType.Image:
                    CreateImageControl();
                    break;
            }
        }
        void CreateImageControl()
        {
            var expandImage = new PinchAndPanContainer
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            CachedImage textImage = new CachedImage
            {
                Aspect = Aspect.AspectFit,
               
                Source = ImageSource.FromUri(new System.Uri(_instruction.FilePathUrl))
            };
            expandImage.Content = textImage;
            // ParentStackLayout comes from the XAML, so this only works after InitializeComponent.
            ParentStackLayout.Children.Add(expandImage);
        }

        void CreateMultilineTextControl()
        {
            ScrollView scroll = new ScrollView();

            var grid = new Label()
            {
                Text = _instruction.Details,
                FontSize = 15,
                TextColor = Color.Black,
                HorizontalTextAlignment = TextAlignment.Start
            };
            // The ScrollView lets long Details text scroll instead of being clipped.
            scroll.Content = grid;
            ParentStackLayout.Children.Add(scroll);
        }

        void SettingIcon_Clicked(object sender, System.EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages(), true);

        }

        void BackTapped(object sender, System.EventArgs e)
        {
            // Pops whatever page is on top of the main page's stack.
            _application.MainPage.Navigation.PopAsync();
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // OuterParentLayout must be a FlexLayout, or the cast throws. In landscape its height
            // is pinned to App.ScreenHeight. In portrait, -1 clears the request so the layout
            // sizes itself.
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                ((FlexLayout)OuterParentLayout).HeightRequest = App.ScreenHeight;
            }
            else
            {
                ((FlexLayout)OuterParentLayout).HeightRequest = -1;
            }
        }

    }
}
