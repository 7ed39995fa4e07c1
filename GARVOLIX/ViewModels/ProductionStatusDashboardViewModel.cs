/*
 * Loads the jig status report, narrows it to the current user unless they are a manager, and shows
 * the jigs of one grid heading chosen by a segmented control. The constructor prepares the
 * collections, legends and segment labels, then queues the fetch on the main thread. After a
 * successful fetch the first grid is bound. Each later segment selection rebuilds JigDetailsList
 * from JigStatusMasterList, merging rows that share a jig and module and marking them when their
 * step statuses differ.
 */
using GARVOLIX.Models;
using GARVOLIX.Views.Dashboard;
using GARVOLIX.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class ProductionStatusDashboardViewModel : BaseViewModel
    {
        #region Fields

        private App _application;
        /// <summary>
        /// Nullable, but both constructor branches set it to a number. It is compared with each
        /// row's USER_ID when filtering for non-managers.
        /// </summary>
        private int? userId = 0;
        /// <summary>
        /// True until the first segment command runs. That first run is skipped because the fetch
        /// already binds grid 0.
        /// </summary>
        private bool isFirstLoad;
        private List<GARVOLIXMobileJigStatusReportModel> _jigStatusMasterList;
        private ObservableCollection<CustomDashboardJigReportModel> _jigDetailsList;
        private ObservableCollection<DashboardLegends> _dashboardLegends;
        private int _selectedSegment;
        private IList<string> _segmentItemsSource;
        /// <summary>
        /// Segment labels, also used as HEADINGS values for indexes 0 to 3. Index 4 matches the
        /// heading No Jig Module rather than its label.
        /// </summary>
        readonly string[] _gridNames = { "L3 L1", "L3 L2", "L2 L1", "L2 L2", "No Jig" };

        #endregion

        #region Constructor

        public ProductionStatusDashboardViewModel() : base()
        {
            _application = App.Current as App;
            SelectSalesOrderName = _application.SelectedProject?.Name;
            if (!string.IsNullOrWhiteSpace(_application.UserId))
                userId = Convert.ToInt32(_application.UserId);
            else
                userId = 0;
            InitializeLists();
            // Queued on the UI thread because a constructor cannot await, so construction returns
            // before the report arrives.
            Device.BeginInvokeOnMainThread(async () => await GetGarvolixJigStatusReportAsync());
        }

        #endregion

        #region Methods

        private void InitializeLists()
        {
            JigStatusMasterList = new List<GARVOLIXMobileJigStatusReportModel>();
            JigDetailsList = new ObservableCollection<CustomDashboardJigReportModel>();

            Legends = new ObservableCollection<DashboardLegends>()
            {
                new DashboardLegends(){ Name = "Ready", Color = Color.LightBlue },
                new DashboardLegends(){ Name = "Running", Color = Color.Green },
                new DashboardLegends(){ Name = "Next In Line", Color = Color.FromHex("a64ca6") },
                new DashboardLegends(){ Name = "Paused", Color = Color.Orange },
                new DashboardLegends(){  Name = "Multiple Step Status", Color = Color.Brown }
            };

            isFirstLoad = true;
            SegmentItemsSource = new List<string>(_gridNames);
            // The bound control passes the selected segment index.
            SelectedSegmentCommand = new Command<int>((int selectedIndex) => { OnSegmentSelection(selectedIndex); });
        }


        #endregion

        #region DelegateCommand

        #region DelegateCommand        

        /// <summary>
        /// Get the Jig info and bind to InfoGrid
        /// </summary>
        public async Task GetGarvolixJigStatusReportAsync()
        {
            // A call made while a load runs returns at once.
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var response = await _application.dashboardClient.GetGarvolixJigStatusReportAsync();
                // Only code _1 counts as success. Anything else, including a null response, leads
                // to an alert and leaves the lists unchanged.
                if (response != null && response.ResponseCode == GenericResponseObjectOfListOfGARVOLIXMobileJigStatusReportModelResponseCode._1)
                {
                    JigStatusMasterList = new List<GARVOLIXMobileJigStatusReportModel>(response.ResponseData);
                    if (!Common.IsManager(_application.UserType))
                        JigStatusMasterList = JigStatusMasterList.Where(x => x.USER_ID == userId).ToList();
                    // Always binds the first grid, whatever SelectedSegment holds.
                    BindListviewByGridType(0);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(Resources.AppResources.Error, response?.ResponseMessage, Resources.AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared before awaiting the alert so a retry can start while it is open. The
                // finally block clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(Resources.AppResources.Error, ex.Message, Resources.AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Bind the flowlistview based on selected gridIndex.
        /// </summary>
        /// <param name="gridIndex"> Contains the Grid type index</param>
        public void BindListviewByGridType(int gridIndex)
        {
            // Remove existing records
            while (JigDetailsList.Count > 0)
            {
                // Empties the current instance first. It is then replaced by a new collection at
                // the end of this method.
                JigDetailsList.RemoveAt(0);
            }

            var jigStatusInfo = new List<GARVOLIXMobileJigStatusReportModel>();

            // An index outside 0 to 4 matches no case and leaves the list empty.
            switch (gridIndex)
            {
                case 0:
                    jigStatusInfo = JigStatusMasterList.Where(x => string.Equals(x.HEADINGS, _gridNames[0], StringComparison.OrdinalIgnoreCase)).ToList();
                    break;
                case 1:
                    jigStatusInfo = JigStatusMasterList.Where(x => string.Equals(x.HEADINGS, _gridNames[1], StringComparison.OrdinalIgnoreCase)).ToList();
                    break;
                case 2:
                    jigStatusInfo = JigStatusMasterList.Where(x => string.Equals(x.HEADINGS, _gridNames[2], StringComparison.OrdinalIgnoreCase)).ToList();
                    break;
                case 3:
                    jigStatusInfo = JigStatusMasterList.Where(x => string.Equals(x.HEADINGS, _gridNames[3], StringComparison.OrdinalIgnoreCase)).ToList();
                    break;
                case 4:
                    // Compared ignoring case like the other cases, but against a literal instead
                    // of _gridNames[4].
                    jigStatusInfo = JigStatusMasterList.Where(x => string.Equals(x.HEADINGS, "No Jig Module", StringComparison.OrdinalIgnoreCase)).ToList();
                    break;
            }

            List<CustomDashboardJigReportModel> jigModuleDetailsList = new List<CustomDashboardJigReportModel>();
            foreach (var jig in jigStatusInfo)
            {
                // COLOR_STATUS starts as the step status and changes only when a duplicate pair
                // disagrees.
                var jigModuleDetails = new CustomDashboardJigReportModel
                {
                    ID = jig.ID,
                    MACHINE_NAME = jig.MACHINE_NAME,
                    MODULE_NAME = jig.MODULE_NAME,
                    MODULE_ID = jig.MODULE_ID,
                    JIG_ID = jig.JIG_ID,
                    STEP_STATUS = jig.STEP_STATUS,
                    COLOR_STATUS = jig.STEP_STATUS,
                    JIG = jig.JIG,
                    HEADINGS = jig.HEADINGS
                };

                // Rows are grouped by the pair of JIG and MODULE_NAME, and only the first row of
                // each pair is kept.
                var index = jigModuleDetailsList.FindIndex(x => x.JIG == jig.JIG && x.MODULE_NAME == jig.MODULE_NAME);

                if (index > -1)
                {
                    // A later row whose status differs from the kept row's STEP_STATUS sets
                    // COLOR_STATUS to -1, marking mixed statuses. For rows (J1, M1, 2), (J1, M1,
                    // 3) and (J1, M2, 2), the result is two entries, the first with COLOR_STATUS
                    // -1 and STEP_STATUS 2.
                    if (jig.STEP_STATUS != jigModuleDetailsList[index].STEP_STATUS)
                        jigModuleDetailsList[index].COLOR_STATUS = -1;
                }
                else
                    jigModuleDetailsList.Add(jigModuleDetails);
            }

            // Assigned through the property so the view is notified of the new collection.
            JigDetailsList = jigModuleDetailsList.ToObservableCollection();
        }

        /// <summary>
        /// Open the Module Page and get the module details 
        /// </summary>
        /// <param name="selectedIndex">Index selected grid</param>
        private void OnSegmentSelection(int selectedIndex)
        {
            // Skips only the first command run. Every later selection rebinds the chosen grid.
            if (!isFirstLoad)
            {
                BindListviewByGridType(selectedIndex);
            }

            isFirstLoad = false;
        }

        #endregion

        #endregion

        #region Delegates

        public ICommand ChangeItemsSourceCommand { private set; get; }
        public ICommand SelectedSegmentCommand { private set; get; }

        #endregion

        #region Properties

        public List<GARVOLIXMobileJigStatusReportModel> JigStatusMasterList
        {
            get => _jigStatusMasterList;
            set => SetProperty(ref _jigStatusMasterList, value);
        }

        public ObservableCollection<CustomDashboardJigReportModel> JigDetailsList
        {
            get => _jigDetailsList;
            set => SetProperty(ref _jigDetailsList, value);
        }

        public ObservableCollection<DashboardLegends> Legends
        {
            get => _dashboardLegends;
            set => SetProperty(ref _dashboardLegends, value);
        }

        public int SelectedSegment
        {
            get => _selectedSegment;
            set => SetProperty(ref _selectedSegment, value);
        }

        public IList<string> SegmentItemsSource
        {
            get => _segmentItemsSource;
            set => SetProperty(ref _segmentItemsSource, value);
        }

        #endregion
    }
}
