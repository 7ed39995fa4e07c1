/*
 * Loads the module status report from the dashboard service and narrows it to the current user
 * unless they are a manager. It then shows either every module or only the steps of the jig's
 * module, sorted by step name. The constructor parses the user id, prepares the collections and
 * legends, and queues the fetch on the main thread, so it returns before any data arrives.
 * ModuleInfoMasterList keeps the filtered report, ModuleDetailsList holds the rows bound to the
 * view, and tapping a row opens its activity page in a web viewer.
 */
using GARVOLIX.Models;
using GARVOLIX.Views;
using GARVOLIX.Views.Dashboard;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Helpers;

namespace GARVOLIX.ViewModels
{
    public class ModuleProductionStatusViewModel : BaseViewModel
    {
        #region Fields

        private App _application;
        private int userId;
        /// <summary>
        /// The jig whose module is shown when _showAllModules is false. Only its MODULE_NAME is
        /// read.
        /// </summary>
        private CustomDashboardJigReportModel _jigSelected;
        private bool _showAllModules;
        private ObservableCollection<DashboardLegends> _dashboardLegends;
        private List<GARVOLIXMobileModuleStatusReportModel> _moduleInfoMasterList;
        private ObservableCollection<CustomDashboardModuleReportModel> _moduleDetailsList;
        #endregion

        #region Constructor

        public ModuleProductionStatusViewModel(CustomDashboardJigReportModel jigSelected, bool showAllModules) : base()
        {
            _application = App.Current as App;
            SelectSalesOrderName = _application.SelectedProject?.Name;
            _showAllModules = showAllModules;
            _jigSelected = jigSelected;
            // Convert.ToInt32 throws on a non-numeric id. A blank id falls back to 0, which then
            // matches only report rows whose USER_ID is 0 for non-managers.
            if (!string.IsNullOrWhiteSpace(_application.UserId))
                userId = Convert.ToInt32(_application.UserId);
            else
                userId = 0;
            InitializeLists();
            // Queued rather than awaited because a constructor cannot await. The load runs on the
            // UI thread after construction.
            Device.BeginInvokeOnMainThread(async () => await GetGarvolixModuleReportAsync());
        }

        #endregion

        #region Methods

        private void InitializeLists()
        {
            ModuleInfoMasterList = new List<GARVOLIXMobileModuleStatusReportModel>();
            ModuleDetailsList = new ObservableCollection<CustomDashboardModuleReportModel>();

            // Fixed legend entries that map status names to colors for the view.
            Legends = new ObservableCollection<DashboardLegends>()
            {
                new DashboardLegends(){ Name = "Ready", Color = Color.LightBlue },
                new DashboardLegends(){ Name = "Running", Color = Color.Green },
                new DashboardLegends(){ Name = "Next In Line", Color = Color.FromHex("a64ca6") },
                new DashboardLegends(){ Name = "Paused", Color = Color.Orange }
            };
            ModuleTappedCommand = new Command<CustomDashboardModuleReportModel>(async (module) => await OnModuleSelection(module));
        }

        #endregion

        #region DelegateCommand

        /// <summary>
        /// Get the Module details.
        /// </summary>
        public async Task GetGarvolixModuleReportAsync()
        {
            // Returns at once if a load is already running, so repeated calls do not overlap.
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var response = await _application.dashboardClient.GetGarvolixModuleStatusReportAsync();
                // Only response code _1 counts as success. Any other code, or a null response,
                // shows the server message in an alert and leaves the lists unchanged.
                if (response != null && response.ResponseCode == GenericResponseObjectOfListOfGARVOLIXMobileModuleStatusReportModelResponseCode._1)
                {
                    // Copied into a new list before filtering, so the filtering below works on
                    // this list rather than the response data.
                    ModuleInfoMasterList = new List<GARVOLIXMobileModuleStatusReportModel>(response.ResponseData);
                    if (!Common.IsManager(_application.UserType))
                        ModuleInfoMasterList = ModuleInfoMasterList.Where(x => x.USER_ID == userId).ToList();
                    await BindListview();
                }
                else
                {
                    await _application.MainPage.DisplayAlert(Resources.AppResources.Error, response?.ResponseMessage, Resources.AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared before awaiting the alert so another load can start while it is shown.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(Resources.AppResources.Error, ex.Message, Resources.AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Bind the module information to listview.
        /// </summary>
        private async Task BindListview()
        {
            // Remove existing records
            while (ModuleDetailsList.Count > 0)
            {
                // Emptying the existing instance, rather than assigning a new one, keeps the same
                // collection bound to the view so it sees each removal.
                ModuleDetailsList.RemoveAt(0);
            }

            var listModules = new List<GARVOLIXMobileModuleStatusReportModel>();

            if (_showAllModules == false)
            {
                // Module names are compared ignoring case. A blank module name on the jig shows an
                // alert and leaves the list empty.
                if (!string.IsNullOrWhiteSpace(_jigSelected.MODULE_NAME))
                    listModules = ModuleInfoMasterList.Where(x => string.Equals(x.MODULE_NAME, _jigSelected.MODULE_NAME, StringComparison.OrdinalIgnoreCase)).OrderBy(x => x.STEP_NAME).ToList();
                else
                    await _application.MainPage.DisplayAlert("", "The Grid has no data", Resources.AppResources.OK);
            }
            else
            {
                // All rows in the master list, which for non-managers were already narrowed to
                // their own user id.
                listModules = ModuleInfoMasterList.OrderBy(x => x.STEP_NAME).ToList();
            }

            foreach (var module in listModules)
            {
                // Only the module, step, status and qualification fields are carried into the
                // display model.
                ModuleDetailsList.Add(new CustomDashboardModuleReportModel
                {
                    MODULE_ID = module.MODULE_ID,
                    MODULE_NAME = module.MODULE_NAME,
                    STEP_ID = module.STEP_ID,
                    STEP_STATUS = module.STEP_STATUS,
                    STEP_NAME = module.STEP_NAME,
                    QUALIFICATION_ID = module.QUALIFICATION_ID,
                    QUALIFICATION_NAME = module.QUALIFICATION_NAME
                });
            }
        }

        private async Task OnModuleSelection(CustomDashboardModuleReportModel module)
        {
            // A null tap parameter is ignored.
            if (module != null)
            {
                // For example, MODULE_ID 42 gives ActivityReportPageUrl followed by
                // /GetActivityStatusonmobile/42.
                string url = _application.ActivityReportPageUrl + "/GetActivityStatusonmobile/" + module.MODULE_ID.ToString();

                await _application.MainPage.Navigation.PushAsync(new WebViewer(url));
            }
        }

        #endregion

        #region Delegates

        public ICommand ModuleTappedCommand { private set; get; }

        #endregion

        #region Properties

        public ObservableCollection<DashboardLegends> Legends
        {
            get => _dashboardLegends;
            set => SetProperty(ref _dashboardLegends, value);
        }

        public List<GARVOLIXMobileModuleStatusReportModel> ModuleInfoMasterList
        {
            get => _moduleInfoMasterList;
            set => SetProperty(ref _moduleInfoMasterList, value);
        }

        public ObservableCollection<CustomDashboardModuleReportModel> ModuleDetailsList
        {
            get => _moduleDetailsList;
            set => SetProperty(ref _moduleDetailsList, value);
        }

        #endregion
    }
}
