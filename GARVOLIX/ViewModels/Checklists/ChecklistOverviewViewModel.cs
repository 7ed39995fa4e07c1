/*
 * Loads the current user's batch runs for the selected project from the checklist client and
 * splits them into two bound lists: open runs that carry a ready count, and review runs that are
 * merged by id with summed closed and running counts. GetBatchRunsAsync does the loading, and
 * SubscribeEvents simply awaits it. The constructor creates both collections first, so the later
 * ReplaceRange and Clear calls always have a target. Selecting a run through ModuleSelectedCommand
 * pushes a page for that run onto the main page's navigation stack.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmHelpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.Checklists;
using GARVOLIX.Views.DefectTrack;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.Checklists
{
    public class ChecklistOverviewViewModel : BaseViewModel
    {
        /// <summary>
        /// Cached once in the constructor and used for the signed-in person, the selected project,
        /// the checklist client and the main page used for alerts and navigation.
        /// </summary>
        private App _application;
        private int _selectedViewModelIndex;

        private ObservableRangeCollection<BatchRunModel> _openChecklistBatchRuns;
        public ObservableRangeCollection<BatchRunModel> OpenChecklistBatchRuns
        {
            get { return _openChecklistBatchRuns; }
            set { SetProperty(ref _openChecklistBatchRuns, value); }
        }

        private ObservableRangeCollection<BatchRunModel> _reviewChecklistBatchRuns;
        public ObservableRangeCollection<BatchRunModel> ReviewChecklistBatchRuns
        {
            get { return _reviewChecklistBatchRuns; }
            set { SetProperty(ref _reviewChecklistBatchRuns, value); }
        }
        
        public int SelectedViewModelIndex
        {
            get { return _selectedViewModelIndex; }
            set
            {
                SetProperty(ref _selectedViewModelIndex, value);
            }
        }

        private int? _totalWIPChecklists = 0;
        public int? TotalWIPChecklists
        {
            get { return _totalWIPChecklists; }
            set { SetProperty(ref _totalWIPChecklists, value); }
        }

        private int? _totalClosedChecklists = 0;
        public int? TotalClosedChecklists
        {
            get { return _totalClosedChecklists; }
            set { SetProperty(ref _totalClosedChecklists, value); }
        }

        
        //-- Commands
        public System.Windows.Input.ICommand ModuleSelectedCommand { private set; get; }
        public System.Windows.Input.ICommand DefectStatusSelectedCommand { private set; get; }
        public System.Windows.Input.ICommand DefectPeriodSelectedCommand { private set; get; }

        /// <summary>
        /// The defaultTabIndex argument sets SelectedViewModelIndex after the collections exist, so
        /// the view opens on that tab.
        /// </summary>
        public ChecklistOverviewViewModel(int defaultTabIndex = 0)
        {
            _application = Application.Current as App;

            // A null parameter is ignored by OnModuleSelection, so executing the command without a
            // selected run does nothing.
            ModuleSelectedCommand = new Command<BatchRunModel>(async (module) => await OnModuleSelection(module));

            // Initialize
            InitializeAsync();

            // Go to selected tab
            SelectedViewModelIndex = defaultTabIndex;
        }

        public async Task SubscribeEvents()
        {
            // Retrieve Modules with Checklists as well as counts
            await GetBatchRunsAsync();
        }

        /// <summary>
        /// Despite its name, this runs synchronously and only allocates the two empty collections.
        /// </summary>
        private void InitializeAsync()
        {
            OpenChecklistBatchRuns = new ObservableRangeCollection<BatchRunModel>();
            ReviewChecklistBatchRuns = new ObservableRangeCollection<BatchRunModel>();
        }

        private void ClearLists()
        {
            OpenChecklistBatchRuns.Clear();
            ReviewChecklistBatchRuns.Clear();

        }

        /// <summary>
        /// Re-entrant calls return at once while a load is in progress, so a second refresh
        /// triggered during a fetch is dropped rather than queued.
        /// </summary>
        public async Task GetBatchRunsAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                // Getting the user
                int relatedPersonId = _application.Person.Id.Value;

                // Getting the selected project Id
                int saleOrderId = _application.SelectedProject?.Id ?? 0;

                // A null result skips all processing silently, leaving the lists and totals
                // unchanged.
                var result = await _application.checklistClient.GetBatchRunsByChecklistStatusAsync(saleOrderId, 0, relatedPersonId);
                if (result != null)
                {
                    // Any other response code shows the server's ResponseMessage instead of
                    // touching the lists.
                    if (result.ResponseCode == ResultModelOfListOfChecklistRelationshipModelResponseCode._1)
                    {
                        if (result.ResponseData != null)
                        {
                            // The entries are built into local collections and swapped in with
                            // ReplaceRange at the end, so the bound lists change in one step
                            // rather than per item.
                            var open = new ObservableRangeCollection<BatchRunModel>();
                            var review = new ObservableRangeCollection<BatchRunModel>();

                            foreach (var module in result.ResponseData)
                            {
                                ClearLists();
                            
                                // Entries without a name or with a missing or non-positive
                                // BatchRunId are skipped entirely.
                                if (!String.IsNullOrWhiteSpace(module.BatchRunName) && module.BatchRunId != null && module.BatchRunId > 0)
                                {
                                    if (module.Status == ChecklistRelationshipModelStatus._2 || module.Status == ChecklistRelationshipModelStatus._0)
                                    {
                                        // Open entries are not merged by id, so two open entries
                                        // for the same run appear twice; a ReadyCount of 3 on
                                        // "Pump A" gives the label "Pump A (3)", and a null count
                                        // gives just the name.
                                        open.Add(new BatchRunModel
                                        {
                                            id = module.BatchRunId.Value,
                                            name = module.BatchRunName,
                                            NameWithCount = (module.ReadyCount == null) ? (module.BatchRunName) : string.Format("{0} ({1})", module.BatchRunName, module.ReadyCount.Value)
                                        });
                                        
                                        continue;
                                    }
                                    
                                    // Every entry that is not open is merged by BatchRunId: two
                                    // entries for id 5 with closed counts 2 and 3 and running
                                    // counts 1 and null produce one item with ClosedCount 5 and
                                    // WIPCount 1.
                                    var existingBatchRun = review.FirstOrDefault(x => x.id == module.BatchRunId);
                                    if (existingBatchRun != null)
                                    {
                                        existingBatchRun.ClosedCount += module.ClosedCount ?? 0;
                                        existingBatchRun.WIPCount += module.RunningCount ?? 0;
                                    }
                                    else
                                    {
                                        review.Add(new BatchRunModel
                                        {
                                            id = module.BatchRunId.Value,
                                            name = module.BatchRunName,
                                            ClosedCount = module.ClosedCount ?? 0,
                                            WIPCount = module.RunningCount ?? 0
                                        });
                                    }
                                }
                            }

                            OpenChecklistBatchRuns.ReplaceRange(open);
                            ReviewChecklistBatchRuns.ReplaceRange(review);
                            // The totals count only review entries; ready counts of open runs are
                            // not included.
                            TotalWIPChecklists = review?.Sum(x => x.WIPCount);
                            TotalClosedChecklists = review?.Sum(x => x.ClosedCount);
                        }
                    }
                    else
                        await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                }

            }
            catch (Exception e)
            {
                // IsBusy is cleared before the alert is awaited, so the busy state does not stay
                // set while the dialog is open; finally clears it again on every path.
                IsBusy = false;

                await _application.MainPage.DisplayAlert(AppResources.Error, e.Message, AppResources.OK);
            }
            finally 
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The selected run is passed to the new page, which receives the id and name set during
        /// loading.
        /// </summary>
        private async Task OnModuleSelection(BatchRunModel module)
        {
            if (module != null)
            {
                await _application.MainPage.Navigation.PushAsync(new ModuleChecklistsPage(module));
            }
        }

        private async Task OnDefectStatusSelection(string status)
        {
            // Ensure valid integer
            if (!int.TryParse(status, out int id))
                return;

            // Ensure status exists
            if (!Enum.IsDefined(typeof(IssueStatus), id))
                return;
            var enumStatus = (IssueStatus)id;
            if (enumStatus != IssueStatus.Draft && enumStatus != IssueStatus.Assigned && enumStatus != IssueStatus.Resolved && enumStatus != IssueStatus.Closed)
                return;

            await _application.MainPage.Navigation.PushAsync(new DefectStatusDetailPage(enumStatus, null, false));
        }
        
    }
}
