/*
 * Backs a screen that lists the defects of one batch run in four tabbed lists split by status,
 * with each tab title showing its count. The constructor reads the user's role, wires the commands
 * and picks a starting tab from the passed status. The lists stay empty until SubscribeEvents
 * calls GetDefectsByBatchRunIdAsync, which clears them and refills them from the issue client.
 * Selecting a defect opens a page chosen by its status, and deleting a draft after confirmation
 * calls the server and then reloads. Adding a defect first counts closed delivery orders through
 * the sale order client and is refused when there are any.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DefectTrack;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.DefectTrack;
using Xamarin.Forms;
namespace GARVOLIX.ViewModels.DefectTrack
{
    public class ModuleDefectsViewModel : BaseViewModel
    {
        App _application;
        /// <summary>
        /// The tab access flags start true, so every tab is open; only ConfigureTabAccess changes
        /// them, and only for workers.
        /// </summary>
        bool isDraftAccesible = true;
        bool isWIPAccesible = true;
        bool isCompletedAccesible = true;
        bool isClosedAccesible = true;
        bool isSupervisor;
        public bool IsSupervisor
        {
            get => isSupervisor;
            set => SetProperty(ref isSupervisor, value);
        }
        bool isWorker;
        public bool IsWorker
        {
            get => isWorker;
            set => SetProperty(ref isWorker, value);
        }
        /// <summary>
        /// Index of the visible tab. InitializeAsync maps Draft, Assigned, Resolved and Closed to
        /// 0, 1, 2 and 3 in that order.
        /// </summary>
        int _selectedTabIndex = 0;
        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                bool changed;
                // The add button is recomputed only when the index really changes. It shows only
                // on tab 0 and only for manager or main contractor roles; assigning the current
                // value leaves it as it was.
                changed = SetProperty(ref _selectedTabIndex, value);
                if (changed)
                {
                    if (_selectedTabIndex == 0 && (role == UserType.manager || role == UserType.mainContractor))
                    {
                        ShowAddDefectButton = true;
                    }
                    else
                    {
                        ShowAddDefectButton = false;
                    }
                }
            }
        }
        public bool IsDraftAccesible
        {
            get => isDraftAccesible;
            set => SetProperty(ref isDraftAccesible, value);
        }
        public bool IsWIPAccesible
        {
            get => isWIPAccesible;
            set => SetProperty(ref isWIPAccesible, value);
        }
        public bool IsCompletedAccesible
        {
            get => isCompletedAccesible;
            set => SetProperty(ref isCompletedAccesible, value);
        }
        public bool IsClosedAccesible
        {
            get => isClosedAccesible;
            set => SetProperty(ref isClosedAccesible, value);
        }
        bool _showAddDefectButton = true;
        public bool ShowAddDefectButton
        {
            get => _showAddDefectButton;
            set => SetProperty(ref _showAddDefectButton, value);
        }
        private readonly BatchRunModel batchRun;
        private readonly IssueStatus defectStatus;
        private readonly bool isMyAction;
        /// <summary>
        /// Role computed once in the constructor from the app's UserType; SelectedTabIndex and
        /// InitializeAsync read it to decide whether adding defects is offered.
        /// </summary>
        UserType role;

        /// <summary>
        /// Defects grouped by status type
        /// </summary>
        ObservableRangeCollection<DefectModel> draftIssues;
        public ObservableRangeCollection<DefectModel> DraftIssues
        {
            get => draftIssues;
            set => SetProperty(ref draftIssues, value);
        }
        ObservableRangeCollection<DefectModel> wipIssues;
        public ObservableRangeCollection<DefectModel> WIPIssues
        {
            get => wipIssues;
            set => SetProperty(ref wipIssues, value);
        }
        ObservableRangeCollection<DefectModel> completedIssues;
        public ObservableRangeCollection<DefectModel> CompletedIssues
        {
            get => completedIssues;
            set => SetProperty(ref completedIssues, value);
        }
        ObservableRangeCollection<DefectModel> closedIssues;
        public ObservableRangeCollection<DefectModel> ClosedIssues
        {
            get => closedIssues;
            set => SetProperty(ref closedIssues, value);
        }
        public ICommand DefectSelectedCommand { get; private set; }
        public ICommand DraftDeletionCommand { get; private set; }
        public ICommand AddNewDefectCommand { get; private set; }

        //Dynamic Defect Tab Names
        string _draftTabName = "DRAFT(0)";
        public string DraftTabName
        {
            get => _draftTabName;
            set => SetProperty(ref _draftTabName, value);
        }
        string _wipTabName = "WIP(0)";
        public string WIPTabName
        {
            get => _wipTabName;
            set => SetProperty(ref _wipTabName, value);
        }
        string _completedTabName = "COMPLETED(0)";
        public string CompletedTabName
        {
            get => _completedTabName;
            set => SetProperty(ref _completedTabName, value);
        }
        string _closeTabName = "CLOSED(0)";
        public string ClosedTabName
        {
            get => _closeTabName;
            set => SetProperty(ref _closeTabName, value);
        }
        /// <summary>
        /// defectStatus only picks the first tab shown, and isMyAction is only passed to the server
        /// query; both are fixed for the life of the view model.
        /// </summary>
        public ModuleDefectsViewModel(BatchRunModel batchRun, IssueStatus defectStatus =  IssueStatus.NotSet, bool isMyAction = false)
        {
            _application = Application.Current as App;
            role = Common.GetUserRole(_application.UserType);
            this.batchRun = batchRun;
            this.defectStatus = defectStatus;
            this.isMyAction = isMyAction;
            AddNewDefectCommand = new Command(async () => await NavigateToAddDefect());
            DefectSelectedCommand = new Command<DefectModel>(async (DefectModel defect) => await OnDefectSelection(defect));
            DraftDeletionCommand = new Command<DefectModel>(async (DefectModel defect) => await OnDefectDeletion(defect));
            // Runs synchronously despite its name, and no defects are fetched here.
            InitializeAsync();
        }
        void InitializeAsync()
        {
            IsSupervisor = Common.IsManager(_application.UserType);
            IsWorker = !IsSupervisor;
            // Must come after the IsWorker assignment, because ConfigureTabAccess reads it.
            ConfigureTabAccess();
            DraftIssues = new ObservableRangeCollection<DefectModel>();
            WIPIssues = new ObservableRangeCollection<DefectModel>();
            CompletedIssues = new ObservableRangeCollection<DefectModel>();
            ClosedIssues = new ObservableRangeCollection<DefectModel>();
            BatchRunName = batchRun.name;
            // Set directly because SelectedTabIndex already starts at 0, so assigning 0 below
            // raises no change and would not refresh the button.
            ShowAddDefectButton = role == UserType.manager || role == UserType.mainContractor;
            // Draft, Assigned, Resolved and Closed open tabs 0 to 3; any other status, including
            // the default NotSet, keeps tab 0.
            if (defectStatus == IssueStatus.Draft)
            {
                SelectedTabIndex = 0;
            }
            else if (defectStatus == IssueStatus.Assigned)
            {
                SelectedTabIndex = 1;
            }
            else if(defectStatus == IssueStatus.Resolved)
            {
                SelectedTabIndex = 2;
            }
            else if (defectStatus == IssueStatus.Closed)
            {
                SelectedTabIndex = 3;
            }
        }
        /// <summary>
        /// Workers lose the draft tab and keep the other three; supervisors keep the all-open
        /// defaults.
        /// </summary>
        void ConfigureTabAccess()
        {
            if (IsWorker)
            {
                IsDraftAccesible = false;
                IsWIPAccesible = true;
                IsCompletedAccesible = true;
                IsClosedAccesible = true;
            }
        }
        /// <summary>
        /// Clears all lists and sets text of defect lists to previous name along with 0 for the count.
        /// </summary>
        void ClearDefectLists()
        {
            DraftIssues.Clear();
            WIPIssues.Clear();
            CompletedIssues.Clear();
            ClosedIssues.Clear();
            DraftTabName = $"DRAFT(0)";
            WIPTabName = $"WIP(0)";
            CompletedTabName = $"COMPLETED(0)";
            ClosedTabName = $"CLOSED(0)";
        }
        async Task NavigateToAddDefect()
        {
            // A negative count means the lookup threw and has already shown an error, so the
            // method stops there. A positive count means the module has closed delivery orders, so
            // adding is refused.
            var closedCount = await GetClosedDeliveryOrderCountByBatchRunId(batchRun.id);
            if (closedCount < 0)
                return;
            if (closedCount > 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }
            IsBusy = true;
            await _application.MainPage.Navigation.PushAsync(new AddDefectPage(0, AddDefectType.New, false, this.batchRun.id), true);
            IsBusy = false;
        }
        /// <summary>
        /// Fetches this batch run's defects for the current person and role and sorts them into the
        /// four lists by status. It returns at once while IsBusy is set, so a call made during
        /// another load or a delete does nothing.
        /// </summary>
        public async Task GetDefectsByBatchRunIdAsync()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                int roleId = 0;
                // A blank UserType sends role 0. Otherwise UserType must hold a number, because
                // Convert.ToInt16 throws on other text and the catch turns that into an error
                // alert.
                if (string.IsNullOrWhiteSpace(_application.UserType)) //Anonymous user
                {
                    roleId = 0;
                }
                else
                {
                    roleId = Convert.ToInt16(_application.UserType);
                }
                // Person.Id.Value throws when the person has no Id, and that also ends in the
                // catch alert.
                var Response = await _application.issueClient.GetIssuesByBatchRunIdAsync(batchRun.id, _application.Person.Id.Value, isMyAction, roleId);
                if (Response != null)
                {
                    if (Response.ResponseCode.Equals(ResultModelOfListOfIssueModelResponseCode._1))
                    {
                        // With no data, the lists and tab titles keep what the previous load put
                        // there.
                        if (Response.ResponseData == null)
                        {
                            return;
                        }

                        // The lists are cleared only here, so a failed call or an error response
                        // code leaves the earlier lists on screen.
                        ClearDefectLists();
                        foreach (var defect in Response.ResponseData)
                        {
                            DefectModel defectModel = new DefectModel();
                            defectModel.Id = defect.Id;
                            defectModel.Name = defect.Name;
                            defectModel.Description = defect.Description;
                            // Every status except one specific server status gets the numbered
                            // label; that one gets the plain DEFECT label.
                            defectModel.IssueNumber = defect.IssueStatus == IssueModelIssueStatus._6 ? "DEFECT" : "DEFECT #" + defect.IssueNumber; ;
                            // The server status is cast to IssueStatus by its numeric value, so
                            // the two enums must share numbers for the branches below to match.
                            defectModel.DefectStatus = (IssueStatus)defect.IssueStatus.Value;
                            var issue = defectModel;
                            // A defect whose status matches none of the four tabs is left out of
                            // every list and every count.
                            if (issue.DefectStatus == IssueStatus.Draft)
                            {
                                DraftIssues.Add(issue);
                            }
                            else if (issue.DefectStatus == IssueStatus.Assigned)
                            {
                                WIPIssues.Add(issue);
                            }
                            else if (issue.DefectStatus == IssueStatus.Resolved)
                            {
                                CompletedIssues.Add(issue);
                            }
                            else if (issue.DefectStatus == IssueStatus.Closed)
                            {
                                ClosedIssues.Add(issue);
                            }
                        }
                        // Counts are taken after the loop, so each title reflects exactly the
                        // defects sorted in. For example, 2 drafts and 5 assigned defects give
                        // DRAFT(2) and WIP(5).
                        int draft = DraftIssues.Count;
                        int wip = WIPIssues.Count;
                        int completed = CompletedIssues.Count;
                        int closed = ClosedIssues.Count;
                        DraftTabName = $"DRAFT({draft})";
                        WIPTabName = string.Format("WIP({0})", wip);
                        CompletedTabName = $"COMPLETED({completed})";
                        ClosedTabName = $"CLOSED({closed})";
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, Response.ResponseMessage, AppResources.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                // IsBusy is cleared before the alert is awaited, so the screen is not left busy
                // while the dialog is open; finally clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Ignores a null defect or one without a positive Id. Drafts open the add page in Draft
        /// mode. Assigned, resolved and closed defects open the transaction page with their status,
        /// and any other status does nothing.
        /// </summary>
        async Task OnDefectSelection(DefectModel defect)
        {
            if (defect != null)
            {
                if (defect.Id != null && defect.Id > 0)
                {
                    if (defect.DefectStatus == IssueStatus.Draft)
                    {
                        await _application.MainPage.Navigation.PushAsync(new AddDefectPage(defect.Id.Value, AddDefectType.Draft, false));
                    }
                    else if (defect.DefectStatus == IssueStatus.Assigned)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectTransactionPage(defect.Id.Value,
                            IssueStatus.Assigned));
                    }
                    else if (defect.DefectStatus == IssueStatus.Resolved)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectTransactionPage(defect.Id.Value,
                           IssueStatus.Resolved));
                    }
                    else if (defect.DefectStatus == IssueStatus.Closed)
                    {
                        await _application.MainPage.Navigation.PushAsync(new DefectTransactionPage(defect.Id.Value,
                           IssueStatus.Closed));
                    }
                }
            }
        }
        /// <summary>
        /// Deletes only after the user accepts the confirmation; cancelling, or a null defect,
        /// leaves everything unchanged.
        /// </summary>
        async Task OnDefectDeletion(DefectModel defect)
        {
            if (defect != null)
            {
                bool Confirm = await _application.MainPage.DisplayAlert("", "Are you sure you want to delete this record?", AppResources.OK, AppResources.Cancel);
                if (Confirm)
                {
                    await DeleteDraftAsync(defect);
                }
            }
        }
        /// <summary>
        /// Deletes one defect on the server and reloads the lists when the response code matches;
        /// other codes show the server message. The method is skipped entirely while IsBusy is set.
        /// A defect with a null Id throws on Id.Value, and the catch shows that as an alert.
        /// </summary>
        public async Task DeleteDraftAsync(DefectModel defect)
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                int sourceObjectId = _application.SelectedProject?.Id ?? 0;
                var result = await _application.issueClient.DeleteIssueByIdAsync(defect.Id.Value);
                if (result != null)
                {
                    if (result.ResponseCode.Equals(ResultModelOfBooleanResponseCode._1))
                    {
                        // IsBusy must be cleared first, otherwise GetDefectsByBatchRunIdAsync
                        // would see it set and return without reloading.
                        IsBusy = false;
                        await GetDefectsByBatchRunIdAsync();
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                    }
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
        /// Reloads the defect lists; the screen has no data until this has been awaited.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetDefectsByBatchRunIdAsync();
        }
        /// <summary>
        /// Returns the number of closed delivery orders for the batch run. It returns 0 when the
        /// server gives no data or an error code (after showing its message), and -1 when the call
        /// throws. Unlike the other loaders it does not check IsBusy first, and it clears IsBusy on
        /// every exit.
        /// </summary>
        public async Task<int> GetClosedDeliveryOrderCountByBatchRunId(int batchRunId)
        {
            var count = 0;
            try
            {
                IsBusy = true;
                var Response = await _application.saleOrderClient.GetClosedDeliveryOrdersByBatchRunIdAsync(batchRunId);
                if (Response != null)
                {
                    if (Response.ResponseCode.Equals(ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1))
                    {
                        if (Response.ResponseData == null)
                        {
                            return count;
                        }
                        count = Response.ResponseData.Count;
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, Response.ResponseMessage, AppResources.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                count = -1;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }

            return count;
        }
    }
}
