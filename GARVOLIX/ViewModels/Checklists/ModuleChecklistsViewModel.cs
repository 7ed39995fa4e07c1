/*
 * Backs a screen for one batch run that shows its checklists in open, work-in-progress and closed
 * tabs and its defects in draft, WIP, completed and closed tabs. The constructor stores the batch
 * run, wires the defect commands and creates the empty collections. Data arrives only when
 * SubscribeEvents runs, which loads checklists and then defects through the application's service
 * clients. Each load clears its lists, sorts each returned item into one list by its status and
 * rewrites the tab titles with the counts. The loads and the draft deletion share the IsBusy flag,
 * so a call that starts while another holds it returns without doing anything.
 */
namespace GARVOLIX.ViewModels.Checklists
{
    using MvvmHelpers;
    using GARVOLIX.Helpers;
    using GARVOLIX.Models;
    using GARVOLIX.Models.DefectTrack;
    using GARVOLIX.Models.Enums;
    using GARVOLIX.Resources;
    using GARVOLIX.Services;
    using GARVOLIX.Views.Checklists;
    using GARVOLIX.Views.DefectTrack;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Essentials;
    using Xamarin.Forms;

    public class ModuleChecklistsViewModel : GARVOLIX.ViewModels.BaseViewModel
    {
        /// <summary>
        /// The running App, read once in the constructor. It supplies the user type, the signed-in
        /// person, the service clients and the main page used for alerts and navigation.
        /// </summary>
        private App _application;

        #region properties

        /// <summary>
        /// Starts at 1 rather than the default 0.
        /// </summary>
        private int _selectedTabIndex = 1;

        private bool isSupervisor;

        private bool isWorker;

        /// <summary>
        /// InitializeAsync sets this from the application's user type and then sets IsWorker to its
        /// opposite.
        /// </summary>
        public bool IsSupervisor
        {
            get { return isSupervisor; }

            set { SetProperty(ref isSupervisor, value); }
        }

        public bool IsWorker
        {
            get { return isWorker; }

            set { SetProperty(ref isWorker, value); }
        }

        /// <summary>
        /// Each tab title holds its list count in parentheses. Titles start at zero and are
        /// rewritten after each successful checklist load, e.g. three open checklists give
        /// "OPEN(3)".
        /// </summary>
        private string _openTabName = "OPEN(0)";

        public string OpenTabName
        {
            get { return _openTabName; }

            set
            {
                SetProperty(ref _openTabName, value);
            }
        }

        private string _wipTabName = "WIP(0)";

        public string WIPTabName
        {
            get { return _wipTabName; }

            set
            {
                SetProperty(ref _wipTabName, value);
            }
        }

        private string _closeTabName = "CLOSED(0)";

        public string ClosedTabName
        {
            get { return _closeTabName; }

            set
            {
                SetProperty(ref _closeTabName, value);
            }
        }

        public int SelectedTabIndex
        {
            get
            {
                return _selectedTabIndex;
            }
            set
            {
                SetProperty(ref _selectedTabIndex, value);
            }
        }

        private int _checklistStatusSelectedTabIndex;
        public int ChecklistStatusSelectedTabIndex
        {
            get
            {
                return _checklistStatusSelectedTabIndex;
            }
            set
            {
                SetProperty(ref _checklistStatusSelectedTabIndex, value);
            }
        }

        private int _defectSelectedTabIndex;
        public int DefectSelectedTabIndex
        {
            get
            {
                return _defectSelectedTabIndex;
            }
            set
            {
                SetProperty(ref _defectSelectedTabIndex, value);
            }
        }

        public ICommand DefectStatusSelectedCommand { get; private set; }
        public ICommand DefectPeriodSelectedCommand { get; private set; }

        /// <summary>
        /// A new Command wrapping NavigateToChecklistDetail is built on every read of this
        /// property.
        /// </summary>
        public ICommand ChecklistSelectedCommand
        {
            get
            {
                return new Command<Checklist>(NavigateToChecklistDetail);
            }
        }

        /// <summary>
        /// The batch run whose checklists and defects are shown. Its id keys both service calls,
        /// and its name is copied onto this view model and onto each checklist.
        /// </summary>
        private readonly BatchRunModel batchRun;

        private ObservableRangeCollection<Checklist> _openChecklists;

        public ObservableRangeCollection<Checklist> OpenChecklists
        {
            get { return _openChecklists; }

            set { SetProperty(ref _openChecklists, value); }
        }

        private ObservableRangeCollection<Checklist> _inprogressChecklists;

        public ObservableRangeCollection<Checklist> InProgressChecklists
        {
            get { return _inprogressChecklists; }

            set { SetProperty(ref _inprogressChecklists, value); }
        }

        private ObservableRangeCollection<Checklist> _closedChecklists;

        public ObservableRangeCollection<Checklist> ClosedChecklists
        {
            get { return _closedChecklists; }

            set { SetProperty(ref _closedChecklists, value); }
        }

        #endregion properties

        /// <summary>
        /// Commands are created before InitializeAsync so they exist as soon as the view binds; no
        /// service data is loaded here.
        /// </summary>
        public ModuleChecklistsViewModel(BatchRunModel batchRun)
        {
            this._application = Application.Current as App;
            this.batchRun = batchRun;

            // The status and period commands take string parameters, so the view passes the value
            // as text and the handlers parse or check it.
            DefectStatusSelectedCommand = new Command<string>(async (status) => await OnDefectStatusSelection(status));
            DefectPeriodSelectedCommand = new Command<string>(async (timePeriod) => await OnDefectPeriodSelection(timePeriod));
            DefectSelectedCommand = new Command<DefectModel>(async (DefectModel defect) => await OnDefectSelection(defect));
            DefectDraftDeletionCommand = new Command<DefectModel>(async (DefectModel defect) => await OnDefectDeletion(defect));
            // Runs after batchRun is assigned because it reads the batch run name.
            InitializeAsync();
        }

        /// <summary>
        /// Loads checklists first and defects second, awaiting each. The second call is not skipped
        /// by the IsBusy guard because the first call's finally block has already reset the flag.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetChecklistsByBatchRunIdAsync();
            await GetDefectsByBatchRunIdAsync();
        }

        /// <summary>
        /// The role flags are set before ConfigureDefectTabAccess because that method reads
        /// IsWorker. The collections are created here so later Clear calls in the loads have lists
        /// to act on.
        /// </summary>
        void InitializeAsync()
        {
            IsSupervisor = Common.IsManager(_application.UserType);
            IsWorker = !IsSupervisor;

            OpenChecklists = new ObservableRangeCollection<Checklist>();
            InProgressChecklists = new ObservableRangeCollection<Checklist>();
            ClosedChecklists = new ObservableRangeCollection<Checklist>();

            BatchRunName = batchRun.name;

            ConfigureDefectTabAccess();

            DraftIssues = new ObservableRangeCollection<DefectModel>();
            WIPIssues = new ObservableRangeCollection<DefectModel>();
            CompletedIssues = new ObservableRangeCollection<DefectModel>();
            ClosedIssues = new ObservableRangeCollection<DefectModel>();
        }

        /// <summary>
        /// Resets the checklist lists and titles before a fresh bind, so items from an earlier load
        /// are not added or counted twice.
        /// </summary>
        private void ClearLists()
        {
            OpenChecklists.Clear();
            InProgressChecklists.Clear();
            ClosedChecklists.Clear();

            OpenTabName = "OPEN(0)";
            WIPTabName = "WIP(0)";
            ClosedTabName = "CLOSED(0)";
        }

        /// <summary>
        /// Returns at once if another load or a deletion currently holds IsBusy.
        /// </summary>
        private async Task GetChecklistsByBatchRunIdAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                // Requests the checklists related to the batch run id, passing relation type 1.
                var result = await _application.checklistClient.GetChecklistsByRelationTypeAsync(batchRun.id, 1);

                // The lists are cleared and rebuilt only when a response is present and carries
                // the success code. Otherwise the old lists stay on screen and an alert shows the
                // response message, or null when there is no response.
                if (result != null && result.ResponseCode == ResultModelOfListOfChecklistModelResponseCode._1)
                {
                    ClearLists();
                    BindChecklists(result.ResponseData);

                    // Counts are taken after binding, so they reflect only the items that matched
                    // one of the three status groups.
                    int openCount = OpenChecklists.Count;
                    int runningCount = InProgressChecklists.Count;
                    int doneCount = ClosedChecklists.Count;

                    OpenTabName = $"OPEN({openCount})";
                    WIPTabName = $"WIP({runningCount})";
                    ClosedTabName = $"CLOSED({doneCount})";
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // Reports the exception through the shared Common helper before showing its
                // message to the user.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");

                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Converts each service model into a Checklist and appends it to the list that matches its
        /// status. A null collection adds nothing, and the lists keep whatever ClearLists left in
        /// them.
        /// </summary>
        private void BindChecklists(ICollection<ChecklistModel> checklists)
        {
            if (checklists != null)
            {
                foreach (var model in checklists)
                {
                    // A missing status becomes the enum default and a missing sales order
                    // checklist number becomes 0. The batch run name comes from this view model
                    // rather than from the service model.
                    var checklistModel = new Checklist
                    {
                        Id = model.Id,
                        Name = model.Name,
                        Description = model.Description,
                        ParentChecklistId = model.ParentChecklistId,
                        FileNumber = model.FileNumber,
                        RevisionNumber = model.RevisionNumber,
                        Status = model.Status.HasValue ? (ChecklistStatus)model.Status.Value : default(ChecklistStatus), //As default no status selected,
                        TemplateId = model.TemplateId,
                        TemplateName = model.TemplateName,
                        CategoryId = model.CategoryId,
                        CategoryName = model.CategoryName,
                        ChecklistRelationId = model.ChecklistRelationId,
                        BatchRunId = model.BatchRunId,
                        BatchRunStepId = model.BatchRunStepId,
                        BatchRunName = batchRun.name,
                        CreatedBy = model.CreatedByName,
                        CreatedDate = model.CreatedDate?.DateTime,
                        SalesOrderChecklistNumber = model.SalesOrderChecklistNumber.HasValue ? model.SalesOrderChecklistNumber.Value : 0
                    };

                    var item = checklistModel;

                    // An item with no status or Ready goes to Open, Running goes to in progress
                    // and Done goes to closed. Any other status is left out of all three lists and
                    // so out of the counts.
                    if (item.Status == default(ChecklistStatus) || item.Status == ChecklistStatus.Ready)
                    {
                        OpenChecklists.Add(item);
                    }
                    else if (item.Status == ChecklistStatus.Running)
                    {
                        InProgressChecklists.Add(item);
                    }
                    else if (item.Status == ChecklistStatus.Done)
                    {
                        ClosedChecklists.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Ignores a null checklist or one whose Id is not positive. A Done checklist opens the
        /// completion page, and any other status opens the detail page.
        /// </summary>
        async void NavigateToChecklistDetail(Checklist checklistModel)
        {
            if (checklistModel != null && checklistModel.Id > 0)
            {
                if(checklistModel.Status == ChecklistStatus.Done)
                {
                    await _application.MainPage.Navigation.PushAsync(new ChecklistCompletionPage(checklistModel));
                }
                else
                {
                    await _application.MainPage.Navigation.PushAsync(new ChecklistDetailPage(checklistModel));
                }
            }
        }

        /// <summary>
        /// Text that is not an integer, or an integer not defined in IssueStatus, is ignored, e.g.
        /// "abc" fails TryParse and returns. Of the defined values, only Draft, Assigned, Resolved
        /// and Closed open the status detail page.
        /// </summary>
        async Task OnDefectStatusSelection(string status)
        {
            if (!int.TryParse(status, out int statusInt))
            {
                return;
            }

            if (Enum.IsDefined(typeof(IssueStatus), statusInt))
            {
                var selectedStatus = (IssueStatus)statusInt;

                if (selectedStatus == IssueStatus.Draft || selectedStatus == IssueStatus.Assigned
                    || selectedStatus == IssueStatus.Resolved || selectedStatus == IssueStatus.Closed)
                {
                    await _application.MainPage.Navigation.PushAsync(new DefectStatusDetailPage(selectedStatus));
                }
            }
        }

        /// <summary>
        /// A non-blank period opens the status detail page for Assigned defects with that period;
        /// null, empty or whitespace does nothing.
        /// </summary>
        async Task OnDefectPeriodSelection(string timePeriod)
        {
            if (!string.IsNullOrWhiteSpace(timePeriod))
            {
                await _application.MainPage.Navigation.PushAsync(new DefectStatusDetailPage(IssueStatus.Assigned, timePeriod));
            }
        }

        #region Defect tracking

        #region Properties

        /// <summary>
        /// All four defect tab flags start true, and in this class only ConfigureDefectTabAccess
        /// changes them.
        /// </summary>
        private bool isDraftAccesible = true;
        public bool IsDefectDraftAccesible
        {
            get { return isDraftAccesible; }

            set { SetProperty(ref isDraftAccesible, value); }
        }

        private bool isWIPAccesible = true;
        public bool IsDefectWIPAccesible
        {
            get { return isWIPAccesible; }

            set { SetProperty(ref isWIPAccesible, value); }
        }

        private bool isCompletedAccesible = true;
        public bool IsDefectCompletedAccesible
        {
            get { return isCompletedAccesible; }

            set { SetProperty(ref isCompletedAccesible, value); }
        }

        private bool isClosedAccesible = true;
        public bool IsDefectClosedAccesible
        {
            get { return isClosedAccesible; }

            set { SetProperty(ref isClosedAccesible, value); }
        }

        private ObservableRangeCollection<DefectModel> draftIssues;

        public ObservableRangeCollection<DefectModel> DraftIssues
        {
            get { return draftIssues; }

            set { SetProperty(ref draftIssues, value); }
        }

        private ObservableRangeCollection<DefectModel> wipIssues;

        public ObservableRangeCollection<DefectModel> WIPIssues
        {
            get { return wipIssues; }

            set { SetProperty(ref wipIssues, value); }
        }

        private ObservableRangeCollection<DefectModel> completedIssues;

        public ObservableRangeCollection<DefectModel> CompletedIssues
        {
            get { return completedIssues; }

            set { SetProperty(ref completedIssues, value); }
        }

        private ObservableRangeCollection<DefectModel> closedIssues;

        public ObservableRangeCollection<DefectModel> ClosedIssues
        {
            get { return closedIssues; }

            set { SetProperty(ref closedIssues, value); }
        }

        public ICommand DefectSelectedCommand { private set; get; }

        public ICommand DefectDraftDeletionCommand { private set; get; }

        /// <summary>
        /// The defect tab titles use the same NAME(count) form as the checklist tabs and are
        /// rewritten after each successful defect load.
        /// </summary>
        private string _defectDraftTabName = "DRAFT(0)";

        public string DefectDraftTabName
        {
            get { return _defectDraftTabName; }

            set
            {
                SetProperty(ref _defectDraftTabName, value);
            }
        }

        private string _defectWipTabName = "WIP(0)";

        public string DefectWIPTabName
        {
            get { return _defectWipTabName; }

            set
            {
                SetProperty(ref _defectWipTabName, value);
            }
        }

        private string _defectCompletedTabName = "COMPLETED(0)";

        public string DefectCompletedTabName
        {
            get { return _defectCompletedTabName; }

            set
            {
                SetProperty(ref _defectCompletedTabName, value);
            }
        }

        private string _defectCloseTabName = "CLOSED(0)";

        public string DefectClosedTabName
        {
            get { return _defectCloseTabName; }

            set
            {
                SetProperty(ref _defectCloseTabName, value);
            }
        }

        #endregion Properties

        /// <summary>
        /// Set tab access based on defect logged user type.
        /// </summary>
        private void ConfigureDefectTabAccess()
        {
            // Workers lose the draft tab and keep the other three. For supervisors nothing is
            // changed, so the true defaults stand.
            if (IsWorker)
            {
                IsDefectDraftAccesible = false;
                IsDefectWIPAccesible = true;
                IsDefectCompletedAccesible = true;
                IsDefectClosedAccesible = true;
            }
        }

        /// <summary>
        /// Clears all the defects.
        /// </summary>
        private void ClearDefectLists()
        {
            // Titles are reset together with the lists, so a title never shows a count for items
            // that are no longer present.
            DraftIssues.Clear();
            WIPIssues.Clear();
            CompletedIssues.Clear();
            ClosedIssues.Clear();

            DefectDraftTabName = "DRAFT(0)";
            DefectWIPTabName = "WIP(0)";
            DefectCompletedTabName = "COMPLETED(0)";
            DefectClosedTabName = "CLOSED(0)";
        }

        /// <summary>
        /// Loads all the defects by Batch run id.
        /// </summary>
        /// <returns></returns>
        public async Task GetDefectsByBatchRunIdAsync()
        {
            // Returns at once while another load or a deletion holds IsBusy.
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                // A blank user type sends 0. Otherwise the string is converted to Int16, and a
                // non-numeric or out-of-range value throws and ends in the catch block as an error
                // alert.
                Int16 logType = 0;

                if (string.IsNullOrWhiteSpace(_application.UserType))
                    logType = 0;
                else
                    logType = Convert.ToInt16(_application.UserType);

                // Sends the batch run id, the signed-in person's id, isUserClosedOnly as false and
                // the numeric user type.
                var issueResult = await _application.issueClient.GetIssuesByBatchRunIdAsync(batchRun.id, _application.Person.Id.Value, isUserClosedOnly: false, logType);

                if (issueResult != null && issueResult.ResponseCode == ResultModelOfListOfIssueModelResponseCode._1)
                {
                    // A successful response with no data returns before clearing, so the
                    // previously shown defects and titles remain.
                    if (issueResult.ResponseData == null)
                        return;

                    ClearDefectLists();

                    foreach (var model in issueResult.ResponseData)
                    {
                        // Defects whose service status is IssueModelIssueStatus._6 are labelled
                        // just "DEFECT", and all others include their number, e.g. issue number 42
                        // gives "DEFECT #42". The service status is cast directly to IssueStatus.
                        var issue = new DefectModel
                        {
                            Id = model.Id,
                            Name = model.Name,
                            IssueNumber = (model.IssueStatus == IssueModelIssueStatus._6) ? "DEFECT" : "DEFECT #" + model.IssueNumber,
                            Description = model.Description,
                            DefectStatus = (IssueStatus)model.IssueStatus
                        };

                        DefectModel item = issue;

                        // Only the four statuses that have tabs are kept; any other status is left
                        // out of every list and count.
                        if (item.DefectStatus == IssueStatus.Draft)
                        {
                            DraftIssues.Add(item);
                        }
                        else if (item.DefectStatus == IssueStatus.Assigned)
                        {
                            WIPIssues.Add(item);
                        }
                        else if (item.DefectStatus == IssueStatus.Resolved)
                        {
                            CompletedIssues.Add(item);
                        }
                        else if (item.DefectStatus == IssueStatus.Closed)
                        {
                            ClosedIssues.Add(item);
                        }
                    }

                    int draftCount = DraftIssues.Count;
                    int wipCount = WIPIssues.Count;
                    int completedCount = CompletedIssues.Count;
                    int closedCount = ClosedIssues.Count;

                    DefectDraftTabName = $"DRAFT({draftCount})";
                    DefectWIPTabName = $"WIP({wipCount})";
                    DefectCompletedTabName = $"COMPLETED({completedCount})";
                    DefectClosedTabName = $"CLOSED({closedCount})";
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, issueResult?.ResponseMessage, AppResources.OK);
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
        /// Open Defect Detail screen based on defect status and it's mode 
        /// </summary>
        /// <param name="defect"></param>
        /// <returns></returns>
        private async Task OnDefectSelection(DefectModel defect)
        {
            // Does nothing for a null defect or one whose Id is null or not positive. A draft
            // reopens in the add page in draft mode, while Assigned, Resolved and Closed open the
            // transaction page with the defect's current status.
            if (defect != null)
            {
                if (defect.Id > 0)
                {
                    if (defect.DefectStatus == IssueStatus.Draft)
                    {
                        await _application.MainPage.Navigation.PushAsync(new AddDefectPage(defect.Id.Value, AddDefectType.Draft));
                    }
                    else if (defect.DefectStatus == IssueStatus.Assigned)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectTransactionPage(defect.Id.Value, defect.DefectStatus));
                    }
                    else if (defect.DefectStatus == IssueStatus.Resolved)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectTransactionPage(defect.Id.Value, defect.DefectStatus));
                    }
                    else if (defect.DefectStatus == IssueStatus.Closed)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectTransactionPage(defect.Id.Value, defect.DefectStatus));
                    }
                }
            }
        }

        /// <summary>
        /// Defect deletion.
        /// </summary>
        /// <param name="defect"></param>
        /// <returns></returns>
        private async Task OnDefectDeletion(DefectModel defect)
        {
            // Deletion proceeds only after the user confirms the alert; cancelling, or a null
            // defect, leaves everything unchanged.
            if (defect != null)
            {
                var resultAction = await _application.MainPage.DisplayAlert("", "Are you sure you want to delete this record?", AppResources.OK, AppResources.Cancel);
                if (resultAction)
                {
                    await DeleteDraftAsync(defect);
                }
            }
        }

        /// <summary>
        /// Delete the draft Asynchronous.
        /// </summary>
        /// <param name="defect">The defect.</param>
        /// <returns></returns>
        public async Task DeleteDraftAsync(DefectModel defect)
        {
            // Shares the IsBusy guard with the loads, so a delete requested during a load is
            // dropped.
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;
                // Deletes the defect on the server by its Id.
                var result = await _application.issueClient.DeleteIssueByIdAsync(defect.Id.Value);

                if (result != null && result.ResponseCode == ResultModelOfBooleanResponseCode._1)
                {
                    // IsBusy is released before the reload because GetDefectsByBatchRunIdAsync
                    // returns immediately while the flag is set. Without this step, the deleted
                    // draft would stay in the list.
                    IsBusy = false;

                    await GetDefectsByBatchRunIdAsync();
                }
                else
                {
                    // On failure the lists are not refreshed, and the server's message is shown
                    // instead.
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

        #endregion
    }
}
