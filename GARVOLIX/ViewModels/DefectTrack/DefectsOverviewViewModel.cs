/*
 * Drives the defects overview: a list of modules with WIP defects, plus status buttons and a WIP
 * tab whose labels carry per-status counts. The role, derived from the app's user type, decides
 * whether drafts are shown, how the WIP tab is labelled, and which count endpoint SubscribeEvents
 * calls. The constructor queues the module load on the main thread without awaiting it, using
 * either the all-users call or the user-scoped call as chosen by isMyAction. Tapping a module, a
 * status or an age bucket pushes ModuleDefectsPage or DefectStatusDetailPage and passes isMyAction
 * on.
 */
using MvvmHelpers;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.DefectTrack;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace GARVOLIX.ViewModels.DefectTrack
{
    public class DefectsOverviewViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// Starts as true and is recomputed from the role during construction.
        /// </summary>
        private bool _showDraft = true;
        public bool ShowDraft
        {
            get { return _showDraft; }
            set { SetProperty(ref _showDraft, value); }
        }

        /// <summary>
        /// Goes through three stages: this default, then a role-based label in InitializeAsync,
        /// then a label with a count once a count load succeeds.
        /// </summary>
        private string _wipTabName = "WIP";
        public string WipTabName
        {
            get { return _wipTabName; }
            set { SetProperty(ref _wipTabName, value); }
        }

        private ObservableRangeCollection<BatchRunModel> batchRuns;
        public ObservableRangeCollection<BatchRunModel> BatchRuns
        {
            get { return batchRuns; }
            set { SetProperty(ref batchRuns, value); }
        }

        private App _application;
        private int _selectedViewModelIndex;
        public int SelectedViewModelIndex
        {
            get => _selectedViewModelIndex;
            set => SetProperty(ref _selectedViewModelIndex, value);
        }

        /// <summary>
        /// Read once in the constructor. Later changes to the app's user type do not reach it.
        /// </summary>
        private UserType role;
        private readonly bool isMyAction;
        public ICommand ModuleSelectedCommand { get; private set; }
        public ICommand DefectStatusSelectedCommand { get; private set; }
        public ICommand DefectPeriodSelectedCommand { get; private set; }

        private string _wipDefectButtonText = "WIP";
        public string WIPButtonText
        {
            get { return _wipDefectButtonText; }
            set { SetProperty(ref _wipDefectButtonText, value); }
        }

        /// <summary>
        /// The default labels stay until a count load replaces them with text such as "COMPLETED
        /// (4)".
        /// </summary>
        private string _completedButtonText = "COMPLETED";
        public string CompletedButtonText
        {
            get { return _completedButtonText; }
            set { SetProperty(ref _completedButtonText, value); }
        }

        private string _draftButtonText = "DRAFT";
        public string DraftButtonText
        {
            get { return _draftButtonText; }
            set { SetProperty(ref _draftButtonText, value); }
        }

        private string _closedButtonText = "CLOSED";
        public string ClosedButtonText
        {
            get { return _closedButtonText; }
            set { SetProperty(ref _closedButtonText, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The role must be set before InitializeAsync runs, because that method branches on it.
        /// </summary>
        public DefectsOverviewViewModel(bool isMyAction = false)
        {
            _application = Xamarin.Forms.Application.Current as App;
            this.isMyAction = isMyAction;
            role = Common.GetUserRole(_application.UserType);
            ModuleSelectedCommand = new Command<BatchRunModel>(async (module) => await OnModuleSelection(module));
            DefectStatusSelectedCommand = new Command<string>(async (status) => await OnDefectStatusSelection(status));
            DefectPeriodSelectedCommand = new Command<string>(async (timePeriod) => await OnDefectPeriodSelection(timePeriod));
            InitializeAsync();
        }

        #endregion

        private void InitializeAsync()
        {
            // Only managers and main contractors see the draft button and the plain "WIP" tab
            // label. Every other role gets "WIP [My Action]".
            ShowDraft = role == UserType.manager || role == UserType.mainContractor;
            WipTabName = role == UserType.manager || role == UserType.mainContractor ? "WIP" : "WIP [My Action]";
            BatchRuns = new ObservableRangeCollection<BatchRunModel>();
            // The load is queued on the main thread and not awaited, so the constructor returns
            // before any data arrives. Each load method catches its own exceptions and shows them
            // as alerts.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!isMyAction)
                {
                    await GetBatchRunsByIssueStatusAsync();
                }
                else
                {
                    await GetBatchRunsByIssueStatusAndUserIdAsync();
                }
            });
        }

        /// <summary>
        /// Loads only the count labels; the module list is loaded from the constructor. Managers
        /// and main contractors use the project-wide count endpoint, and every other role uses the
        /// worker endpoint.
        /// </summary>
        public async Task SubscribeEvents()
        {
            if (role == UserType.manager || role == UserType.mainContractor)
            {
                await GetManagerDefectStatusPageCount();
            }

            else
            {
                await GetWorkerDefectOverviewPageCount();
            }
        }

        /// <summary>
        /// Asks for status 0 with no period filter. The last argument is isMyAction, which is false
        /// when the constructor takes this path.
        /// </summary>
        public async Task GetBatchRunsByIssueStatusAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var userId = _application.Person.Id;
                // If no project is selected, casting the null Id throws, and the catch block
                // reports it.
                var result = await _application.issueClient.GetBatchRunsByIssueStatusAsync((int)_application.SelectedProject?.Id, 0, false, "", userId.Value, isMyAction);
                // Only response code _1 counts as success. Any other code, or a null result, shows
                // ResponseMessage.
                if (result != null && result.ResponseCode == ResultModelOfListOfIssueRelationshipModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;

                    var batchRuns = new ObservableRangeCollection<BatchRunModel>();
                    foreach (var entry in result.ResponseData)
                    {
                        // Entries with a blank name, or a null or non-positive id, are dropped. A
                        // present count is appended, for example "Block A (3)".
                        if (!string.IsNullOrWhiteSpace(entry.RelatedObjectName))
                        {
                            if (entry.RelatedObjectId != null && entry.RelatedObjectId > 0)
                            {
                                batchRuns.Add(new BatchRunModel
                                {
                                    id = entry.RelatedObjectId.Value,
                                    name = entry.RelatedObjectName,
                                    NameWithCount = entry.Count == null ? entry.RelatedObjectName : $"{entry.RelatedObjectName} ({entry.Count.Value})"
                                });
                            }
                        }
                    }

                    // Fills the collection created in InitializeAsync in one replace step.
                    BatchRuns.ReplaceRange(batchRuns);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared before the alert is awaited. The finally block clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// User-scoped version of the module load. It also sends a block value parsed from the user
        /// type.
        /// </summary>
        public async Task GetBatchRunsByIssueStatusAndUserIdAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                var userId = _application.Person.Id;
                var projectId = (int)_application.SelectedProject?.Id;

                var block = 0;

                // A blank user type gives 0. A non-numeric user type makes Convert.ToInt16 throw
                // FormatException, which ends up in the alert.
                if (string.IsNullOrWhiteSpace(_application.UserType))
                {
                    block = 0;
                }
                else
                {
                    block = Convert.ToInt16(_application.UserType);
                }
                // isMyAction is true when the constructor takes this path.
                var result = await _application.issueClient.GetBatchRunsByIssueStatusAndUserIdAsync(projectId, 0, false, "", userId.Value, isMyAction, block);
                if (result != null && result.ResponseCode == ResultModelOfListOfIssueRelationshipModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;

                    var batchRuns = new ObservableRangeCollection<BatchRunModel>();
                    foreach (var entry in result.ResponseData)
                    {
                        if (!string.IsNullOrWhiteSpace(entry.RelatedObjectName))
                        {
                            if (entry.RelatedObjectId != null && entry.RelatedObjectId > 0)
                            {
                                batchRuns.Add(new BatchRunModel
                                {
                                    id = entry.RelatedObjectId.Value,
                                    name = entry.RelatedObjectName,
                                    NameWithCount = entry.Count == null ? entry.RelatedObjectName : $"{entry.RelatedObjectName} ({entry.Count.Value})"
                                });
                            }
                        }
                    }

                    BatchRuns.ReplaceRange(batchRuns);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The module page always opens with IssueStatus.Assigned, matching the WIP list this view
        /// shows.
        /// </summary>
        private async Task OnModuleSelection(BatchRunModel module)
        {
            if (module != null)
                await _application.MainPage.Navigation.PushAsync(new ModuleDefectsPage(module, IssueStatus.Assigned, isMyAction));
        }

        /// <summary>
        /// The command parameter is a status number written as a string. A value that parses to
        /// Draft, Assigned, Resolved or Closed opens the detail page with no period. Anything else,
        /// whether non-numeric, undefined or another defined status, is ignored with no feedback.
        /// </summary>
        private async Task OnDefectStatusSelection(string status)
        {
            int parsedStatus;
            if(int.TryParse(status, out parsedStatus))
            {
                if (Enum.IsDefined(typeof(IssueStatus), parsedStatus))
                {
                    var selectedStatus = (IssueStatus)parsedStatus;
                    if (selectedStatus == IssueStatus.Draft || selectedStatus == IssueStatus.Assigned || selectedStatus == IssueStatus.Resolved || selectedStatus == IssueStatus.Closed)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectStatusDetailPage(selectedStatus, null, isMyAction));
                    }
                }
            }
        }

        /// <summary>
        /// A blank period is ignored. The string is passed through unchanged, so
        /// DefectStatusDetailViewModel gives a labelled heading only for the bucket names it
        /// recognises, such as "7To14Days".
        /// </summary>
        private async Task OnDefectPeriodSelection(string timePeriod)
        {
            if(!string.IsNullOrWhiteSpace(timePeriod))
                await _application.MainPage.Navigation.PushAsync(new DefectStatusDetailPage(IssueStatus.Assigned, timePeriod, isMyAction));
        }

        /// <summary>
        /// Unlike the list loads, this does not return early when IsBusy is already set. It
        /// overwrites the WIP tab label and the three button labels with counts.
        /// </summary>
        public async Task GetManagerDefectStatusPageCount()
        {
            try
            {
                IsBusy = true;
                var userId = _application.Person.Id;
                var result = await _application.issueClient.GetManagerDefectStatusPageCountAsync((int)_application.SelectedProject?.Id, userId.Value);
                if (result != null && result.ResponseCode == ResultModelOfIssueCountModelResponseCode._1)
                {
                    // A null ResponseData leaves the current labels in place.
                    if (result.ResponseData == null)
                        return;

                    // A missing count shows as 0. For example, Assigned 5 and Resolved null give
                    // "WIP (5)" and "COMPLETED (0)".
                    var assignedCount = result.ResponseData.Assigned.HasValue ? result.ResponseData.Assigned : 0;
                    var resolvedCount = result.ResponseData.Resolved.HasValue ? result.ResponseData.Resolved : 0;
                    var draftCount = result.ResponseData.Draft.HasValue ? result.ResponseData.Draft : 0;
                    var closedCount = result.ResponseData.Closed.HasValue ? result.ResponseData.Closed : 0;

                    // Replaces the role label set in InitializeAsync.
                    WipTabName = $"WIP ({assignedCount})";
                    CompletedButtonText = $"COMPLETED ({resolvedCount})";
                    DraftButtonText = $"DRAFT ({draftCount})";
                    ClosedButtonText = $"CLOSED ({closedCount})";
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same flow as GetManagerDefectStatusPageCount, but it uses the worker count endpoint and
        /// keeps the "[My Action]" label on the WIP tab.
        /// </summary>
        public async Task GetWorkerDefectOverviewPageCount()
        {
            try
            {
                IsBusy = true;
                var userId = _application.Person.Id;
                var result = await _application.issueClient.GetWorkerDefectOverviewPageCountAsync((int)_application.SelectedProject?.Id, userId.Value);
                if (result != null && result.ResponseCode == ResultModelOfIssueCountModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;

                    var assignedCount = result.ResponseData.Assigned.HasValue ? result.ResponseData.Assigned : 0;
                    var resolvedCount = result.ResponseData.Resolved.HasValue ? result.ResponseData.Resolved : 0;
                    var draftCount = result.ResponseData.Draft.HasValue ? result.ResponseData.Draft : 0;
                    var closedCount = result.ResponseData.Closed.HasValue ? result.ResponseData.Closed : 0;

                    // For example, an Assigned count of 2 gives "WIP [My Action] (2)".
                    WipTabName = $"WIP [My Action] ({assignedCount})";
                    CompletedButtonText = $"COMPLETED ({resolvedCount})";
                    DraftButtonText = $"DRAFT ({draftCount})";
                    ClosedButtonText = $"CLOSED ({closedCount})";
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
