/*
 * Code-behind for an inventory summary dashboard page: the constructor loads the XAML, sets the
 * page title from the current app's signed-in person, adds toolbar items and binds the page to a
 * new inventory summary view model.
 */
using DevExpress.XamarinForms.DataGrid;
using GARVOLIX.ViewModels.Dashboard;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventorySummaryDashboardView
    {
        readonly App _application;
        InventorySummaryDashboardViewModel vm;

        public InventorySummaryDashboardView()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title is first and last name joined by one space, or an empty string when no
            // person is set.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            AddToolBarItems();
            // The same view model instance is kept in vm and used as the binding context.
            BindingContext = vm = new InventorySummaryDashboardViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        void OnCalculateCustomSummary(object sender, CustomSummaryEventArgs e)
        {

        }
    }
}
