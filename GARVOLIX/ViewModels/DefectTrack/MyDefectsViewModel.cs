/*
 * Backs a personal defects screen for the selected project. It shows a list of batch runs that
 * hold the current person's defects, each labelled with a count, plus WIP and COMPLETED buttons
 * that carry counts. SubscribeEvents loads the list and then the counts one after the other. Each
 * loader skips itself while IsBusy is set, so running them in sequence lets the second start after
 * the first has cleared the flag. Picking a batch run opens its module defects page, and picking a
 * status opens the status detail page.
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
    public class MyDefectsViewModel : BaseViewModel
    {
        App _application;
        int _selectedViewModelIndex = 0;
        /// <summary>
        /// The button texts start without counts and gain them after GetManagerMyDefectsCount
        /// succeeds.
        /// </summary>
        string _wipDefectButtonText = "WIP";
        string _completedButtonText = "COMPLETED";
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
        ObservableRangeCollection<BatchRunModel> batchRuns;
        public ObservableRangeCollection<BatchRunModel> BatchRuns
        {
            get => batchRuns;
            set => SetProperty(ref batchRuns, value);
        }
        public int SelectedViewModelIndex
        {
            get { return _selectedViewModelIndex; }
            set { SetProperty(ref _selectedViewModelIndex, value); }
        }
        public ICommand ModuleSelectedCommand { get; private set; }
        public ICommand DefectStatusSelectedCommand { get; private set; }
        public string WIPButtonText
        {
            get => _wipDefectButtonText;
            set => SetProperty(ref _wipDefectButtonText, value);
        }
        public string CompletedButtonText
        {
            get => _completedButtonText;
            set => SetProperty(ref _completedButtonText, value);
        }
        public MyDefectsViewModel()
        {
            _application = Application.Current as App;
            ModuleSelectedCommand = new Command<BatchRunModel>(async (BatchRunModel module) => await OnModuleSelection(module));
            DefectStatusSelectedCommand = new Command<string>(async (string status) => await OnDefectStatusSelection(status));
            InitializeAsync();
        }
        /// <summary>
        /// Runs synchronously; the collection is created empty here and filled later by
        /// GetBatchRunsAsync.
        /// </summary>
        void InitializeAsync()
        {
            IsSupervisor = Common.IsManager(_application.UserType);
            IsWorker = !IsSupervisor;
            BatchRuns = new ObservableRangeCollection<BatchRunModel>();
        }
        public async Task SubscribeEvents()
        {
            await GetBatchRunsAsync();
            await GetManagerMyDefectsCount();
        }
        /// <summary>
        /// Requests the batch runs that have issues of any status (NotSet) for this project, person
        /// and role, then replaces the list with the valid entries. It returns at once while IsBusy
        /// is set.
        /// </summary>
        public async Task GetBatchRunsAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;
                // Casting the nullable project id throws when no project is selected, and the
                // catch turns that into an error alert.
                var projectId = (int)(_application.SelectedProject?.Id);
                var issueStatus = (int)IssueStatus.NotSet;
                int roleId = 0;
                if (string.IsNullOrWhiteSpace(_application.UserType)) //Anonymous user
                {
                    roleId = 0;
                }
                else
                {
                    // Convert.ToInt16 throws on a UserType that is not numeric, and that error is
                    // shown by the catch.
                    roleId = Convert.ToInt16(_application.UserType);
                }
                var Response = await _application.issueClient.GetBatchRunsByIssueStatusAndUserIdAsync(projectId, issueStatus, false, "", personId.Value, true, roleId);
                if (Response != null)
                {
                    if (Response.ResponseCode.Equals(ResultModelOfListOfIssueRelationshipModelResponseCode._1))
                    {
                        if (Response.ResponseData == null)
                        {
                            return;
                        }
                        var Modules = new ObservableRangeCollection<BatchRunModel>();
                        foreach (var module in Response.ResponseData)
                        {
                            // Entries with a blank name, or with a missing or non-positive id, are
                            // dropped. A count, when present, is appended to the name: name Unit 4
                            // with count 2 shows as Unit 4 (2).
                            if (!string.IsNullOrWhiteSpace(module.RelatedObjectName))
                            {
                                if (module.RelatedObjectId != null && module.RelatedObjectId > 0)
                                {
                                    Modules.Add(new BatchRunModel()
                                    {
                                        id = module.RelatedObjectId.Value,
                                        name = module.RelatedObjectName,
                                        NameWithCount = module.Count == null ? module.RelatedObjectName : $"{module.RelatedObjectName} ({module.Count.Value})"
                                    });
                                }
                            }
                        }
                        // The list is swapped in one call, and only after a usable response, so an
                        // error leaves the previous list in place.
                        BatchRuns.ReplaceRange(Modules);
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
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        async Task OnModuleSelection(BatchRunModel module)
        {
            if (module != null)
            {
                var defectStatus = IssueStatus.NotSet;
                // Passes status value 4 for supervisors and 3 for everyone else, with true as the
                // page's third argument.
                defectStatus = (IssueStatus)(isSupervisor ? 4 : 3);
                await _application.MainPage.Navigation.PushAsync(new ModuleDefectsPage(module, defectStatus, true));
            }
        }
        /// <summary>
        /// The command parameter arrives as text. Non-numeric text, a number not defined in
        /// IssueStatus, or any status other than Assigned, Resolved or Closed is ignored.
        /// </summary>
        async Task OnDefectStatusSelection(string status)
        {
            if (!int.TryParse(status, out int defectStatus))
                return;

            if (Enum.IsDefined(typeof(IssueStatus), defectStatus))
            {
                var enumStatus = (IssueStatus)defectStatus;
                if (enumStatus == IssueStatus.Assigned || enumStatus == IssueStatus.Resolved || enumStatus == IssueStatus.Closed)
                {
                    await _application.MainPage.Navigation.PushAsync(new DefectStatusDetailPage(enumStatus, null, true));
                }
            }
        }
        /// <summary>
        /// Fetches the WIP and completed counts for the selected project and person and writes them
        /// into the button texts. A null count shows as 0: Assigned 4 and Resolved null give WIP
        /// (4) and COMPLETED (0).
        /// </summary>
        public async Task GetManagerMyDefectsCount()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                // As in GetBatchRunsAsync, a missing project or person Id throws here and ends in
                // the catch alert.
                var Response = await _application.issueClient.GetManagerMyDefectsCountAsync((int)(_application.SelectedProject?.Id), _application.Person.Id.Value);
                if (Response != null)
                {
                    if (Response.ResponseCode.Equals(ResultModelOfIssueCountModelResponseCode._1))
                    {
                        if (Response.ResponseData == null)
                        {
                            return;
                        }
                        var wip = Response.ResponseData.Assigned != null ? Response.ResponseData.Assigned : 0;
                        var completed = Response.ResponseData.Resolved != null ? Response.ResponseData.Resolved : 0;
                        WIPButtonText = string.Format("WIP ({0})", wip);
                        CompletedButtonText = $"COMPLETED ({completed})";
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
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
