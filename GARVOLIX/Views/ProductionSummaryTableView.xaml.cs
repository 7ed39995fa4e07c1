/*
 * Displays a production summary grid whose page title is the current app user's full name. The
 * constructor fills the title, calls AddToolBarItems and binds a new
 * ProductionSummaryTableViewModel, which the settings handler later checks for IsBusy. The grid's
 * custom summary handler labels the LEVEL column's total row "Grand Total".
 */
using GARVOLIX.Services;

using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.Helpers;
using GARVOLIX.ViewModels;
using GARVOLIX.Models;
using DevExpress.XamarinForms.DataGrid;
using GARVOLIX.Converters;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductionSummaryTableView : BaseContentPage
    {
        App _application;
        ProductionSummaryTableViewModel vm;

        int count = 0;
        public ProductionSummaryTableView()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no Person the title is an empty string; otherwise first and last name are
            // joined by one space.
            var name = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            this.Title = name;
            AddToolBarItems();

            BindingContext = vm = new ProductionSummaryTableViewModel();
        }
        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy, so the settings page is not pushed
            // mid-operation.
            if (!vm.IsBusy)
                Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
        }
        #region Override-Methods  
        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();

            }
            catch (Exception e)
            { }
        }
        protected override void OnDisappearing()
        {
            try
            {

                base.OnDisappearing();
            }
            catch (Exception e)
            { };
        }
        #endregion
        void OnCalculateCustomSummary(object sender, CustomSummaryEventArgs e)
        {
            // Only the total summary of the LEVEL column is changed; group summaries and other
            // columns keep their default values.
            if (e.FieldName.ToString() == "LEVEL" && e.IsTotalSummary)
            {
                var process = e.SummaryProcess;
                // The text is set only in the Finalize phase; earlier phases leave the value as it
                // is.
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = "Grand Total";

                }
            }
        }
    }
}
