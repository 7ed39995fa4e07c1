/*
 * Shows a page titled with the signed-in person's name, bound to a new ProductionSummaryViewModel
 * that is also kept in a field so the settings handler can read its IsBusy flag. In landscape,
 * rotation pins the outer layout's height to the app's screen height.
 */
using System;
using DevExpress.XamarinForms.Charts;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductionSummaryChartView : BaseContentPage
    {
        private App _application;
        private ProductionSummaryViewModel vm;
        public ProductionSummaryChartView()
        {
            _application = Application.Current as App;
            // Set UI Content
            InitializeComponent();

            // With no Person the title is an empty string; otherwise the first and last names are
            // joined by one space.
            var username = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            Title = username;
            AddToolBarItems();
            this.BindingContext = vm = new ProductionSummaryViewModel();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model reports busy.
            if (!vm.IsBusy)
            {
                Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
            }
        }

        protected override void OnAppearing()
        {
            try
            {
                // Any exception from the base lifecycle call is caught and discarded.
                base.OnAppearing();
            }
            catch (Exception ex)
            {

            }
        }

        protected override void OnDisappearing()
        {
            try
            {
                base.OnDisappearing();
            }
            catch
            {

            }
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
            {
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                // -1 clears the height request, so the layout sizes itself again in portrait.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }

}
