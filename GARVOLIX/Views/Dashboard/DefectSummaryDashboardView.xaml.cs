/*
 * Code-behind for the defect dashboard: titles the page with the current person's name, adds
 * toolbar items and binds a view model whose DefectTypes, SelectSalesOrderName and IsBusy drive
 * the grid, header and loader.
 */
using DevExpress.XamarinForms.DataGrid;
using Xamarin.Forms;
using GARVOLIX.ViewModels;
using GARVOLIX.Services;
using GARVOLIX.Views.Dashboard;
using GARVOLIX.Helpers;

namespace GARVOLIX.Views.Dashboard
{
    public partial class DefectSummaryDashboardView : BaseContentPage
    {
        App _application;
        DefectSummaryDashboardViewModel vm;

        public DefectSummaryDashboardView()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no Person the title stays empty.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            BindingContext = vm = new DefectSummaryDashboardViewModel();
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
            // Only DefectType's total summary is declared Custom; the other columns use built-in
            // Sum.
            if (e.FieldName.ToString() == "DefectType" && e.IsTotalSummary)
            {
                switch (e.SummaryProcess)
                {
                    case CustomSummaryProcess.Calculate:
                        // Puts a label in the totals row's first cell.
                        e.TotalValue = "Total";
                        break;
                }
            }
        }
    }
}
