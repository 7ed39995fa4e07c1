/*
 * Turns a dashboard tile's string key into navigation to the matching dashboard page, using the
 * app's main page navigation stack. The selected project's name is copied for display when the
 * view model is built.
 */
using GARVOLIX.Views;
using GARVOLIX.Views.Dashboard;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class DashboardHomeViewModel : BaseViewModel
    {
        #region Constructor

        private App _application;

        public DashboardHomeViewModel()
        {
            _application = App.Current as App;
            SelectSalesOrderName = _application.SelectedProject?.Name;
            // The command parameter is the dashboard key string passed by the view.
            DashboardSelectedCommand = new Command<string>(async (name) => await OnDashboardSelection(name));
        }

        #endregion

        #region Methods

        private async System.Threading.Tasks.Task OnDashboardSelection(string name)
        {
            // IsBusy is never set in this class, so this check only blocks selection while
            // something else holds the flag.
            if (IsBusy)
                return;
            // Keys are compared exactly and case-sensitively, so an unrecognized key or null does
            // nothing. Each push is animated.
            if (name == "RealTimeProductionStatus")
            {
                await _application.MainPage.Navigation.PushAsync(new GARVOLIX.Views.ProductionStatusDashboardView(), true);
            }
            else if (name == "ProductionSummaryUpdate")
            {
                await _application.MainPage.Navigation.PushAsync(new GARVOLIX.Views.ProductionSummaryChartView(), true);
            }
            else if (name == "DefectSummary")
            {
                await _application.MainPage.Navigation.PushAsync(new Views.Dashboard.DefectSummaryDashboardView(), true);
            }
            else if (name == "InventorySummary")
            {
                await _application.MainPage.Navigation.PushAsync(new Views.Dashboard.InventorySummaryDashboardView(), true);
            }
        }

        #endregion

        #region Delegates

        public ICommand DashboardSelectedCommand { private set; get; }

        #endregion
    }
}
