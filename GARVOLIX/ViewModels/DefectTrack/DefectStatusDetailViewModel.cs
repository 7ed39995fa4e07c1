/*
 * Lists the modules (batch runs) that have defects in one issue status, optionally narrowed to a
 * WIP age bucket, and opens a module's defect list when one is tapped. The constructor fixes the
 * status, the period and the my-action flag, creates an empty BatchRuns collection and derives the
 * heading; no data loads until SubscribeEvents is called. SubscribeEvents picks one of two service
 * calls by the my-action flag. Both calls filter the response into BatchRunModel entries and swap
 * them into BatchRuns in one step, and IsBusy makes a call that overlaps a running load return at
 * once.
 */
using MvvmHelpers;
using GARVOLIX.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.DefectTrack;

namespace GARVOLIX.ViewModels.DefectTrack
{
    public class DefectStatusDetailViewModel : BaseViewModel
    {
        #region Properties

        private ObservableRangeCollection<BatchRunModel> batchRuns;
        public ObservableRangeCollection<BatchRunModel> BatchRuns
        {
            get { return batchRuns; }
            set { SetProperty(ref batchRuns, value); }
        }

        private bool isSupervisor;
        public bool IsSupervisor
        {
            get { return isSupervisor; }
            set { SetProperty(ref isSupervisor, value); }
        }

        /// <summary>
        /// The running App, taken from Application.Current; it supplies the user, the project, the
        /// issue client and the page for alerts and navigation.
        /// </summary>
        private App _application;
        private readonly IssueStatus defectStatus;
        /// <summary>
        /// Not readonly because GetBatchRunsByIssueStatusAsync replaces a null value with an empty
        /// string.
        /// </summary>
        private string timePeriod;
        private readonly bool isMyAction;
        private string defectStatusName;

        public string DefectStatusName
        {
            get { return defectStatusName; }
            set { SetProperty(ref defectStatusName, value); }
        }
        public ICommand ModuleSelectedCommand { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// A null or blank timePeriod means every WIP age. isMyAction selects the user-scoped
        /// service call and is passed on to ModuleDefectsPage.
        /// </summary>
        public DefectStatusDetailViewModel(IssueStatus defectStatus, string timePeriod = null, bool isMyAction = false)
        {
            _application = Xamarin.Forms.Application.Current as App;
            this.defectStatus = defectStatus;
            this.timePeriod = timePeriod;
            this.isMyAction = isMyAction;
            ModuleSelectedCommand = new Command<BatchRunModel>(async (module) => await OnModuleSelection(module));
            // Runs synchronously and makes no service call.
            InitializeAsync();
        }

        #endregion

        private void InitializeAsync()
        {
            // Supervisor status is worked out from the app's user type string once, at
            // construction.
            IsSupervisor = Helpers.Common.IsManager(_application.UserType);
            // BatchRuns is created before any load, so bindings never see null. Later loads fill
            // this same instance through ReplaceRange.
            BatchRuns = new ObservableRangeCollection<BatchRunModel>();
            SetDefectStatusName();
        }

        public async Task SubscribeEvents()
        {
            if (!isMyAction)
            {
                await GetBatchRunsByIssueStatusAsync();
            }

            else
            {
                await GetBatchRunsByIssueStatusAndUserIdAsync();
            }
        }

        /// <summary>
        /// Maps the status, and for Assigned the period string, to the heading. For example,
        /// Assigned with "7To14Days" gives "WIP (7-14 Days)". A status outside these four, or an
        /// unrecognised period string, leaves DefectStatusName unset.
        /// </summary>
        private void SetDefectStatusName()
        {
            if (defectStatus == IssueStatus.Draft)
            {
                DefectStatusName = "DRAFT";
            }

            else if (defectStatus == IssueStatus.Resolved)
            {
                DefectStatusName = "COMPELETED";
            }

            else if (defectStatus == IssueStatus.Closed)
            {
                DefectStatusName = "CLOSED";
            }

            else if (defectStatus == IssueStatus.Assigned)
            {
                // A blank period means no age filter, so the heading is plain WIP.
                if (string.IsNullOrWhiteSpace(timePeriod))
                {
                    DefectStatusName = "WIP";
                }

                else
                {
                    if (timePeriod == "LessThan7Days")
                    {
                        DefectStatusName = "WIP (< 7 Days)";
                    }

                    else if (timePeriod == "7To14Days")
                    {
                        DefectStatusName = "WIP (7-14 Days)";
                    }

                    else if (timePeriod == "15To22Days")
                    {
                        DefectStatusName = "WIP (15-22 Days)";
                    }

                    else if (timePeriod == "23To30Days")
                    {
                        DefectStatusName = "WIP (23-30 Days)";
                    }

                    else if (timePeriod == "MoreThan30Days")
                    {
                        DefectStatusName = "WIP (>30 Days)";
                    }
                }
            }
        }

        /// <summary>
        /// Loads modules for this status across users. When a load is already running (IsBusy), it
        /// returns without doing anything.
        /// </summary>
        public async Task GetBatchRunsByIssueStatusAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var userId = _application.Person.Id;
                // If no project is selected, casting the null Id throws. The catch block below
                // reports that as an alert.
                var projectId = (int)_application.SelectedProject?.Id;
                // Worked out before the null replacement below. It is true only for a non-blank
                // period, so an empty string still means no age filter.
                var isPeriodDefect = !string.IsNullOrWhiteSpace(timePeriod);
                // The service receives "" rather than null. The field keeps this value afterwards.
                if (timePeriod == null)
                    timePeriod = string.Empty;
                // The final false requests data that is not limited to the user's own actions.
                var result = await _application.issueClient.GetBatchRunsByIssueStatusAsync(projectId, (int)defectStatus, isPeriodDefect, timePeriod, userId.Value, false);
                // Only response code _1 is treated as success. Any other code, or a null result,
                // shows ResponseMessage, which is null when result itself is null.
                if (result != null && result.ResponseCode == ResultModelOfListOfIssueRelationshipModelResponseCode._1)
                {
                    // Leaves the current list unchanged. The finally block still clears IsBusy.
                    if (result.ResponseData == null)
                        return;

                    var batchRuns = new ObservableRangeCollection<BatchRunModel>();
                    foreach (var entry in result.ResponseData)
                    {
                        // Skips entries with a blank name or an id that is null or not positive. A
                        // count is appended when present: "Block A" with Count 3 becomes "Block A
                        // (3)", and with a null Count it stays "Block A".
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

                    // Replaces the whole contents in one operation instead of adding items one by
                    // one to the bound list.
                    BatchRuns.ReplaceRange(batchRuns);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared before awaiting the alert, so the busy indicator is off while the dialog
                // is open. The finally block clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same flow as GetBatchRunsByIssueStatusAsync, but the service call asks for the user's
        /// own actions (true) and also sends a block value taken from the user type.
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

                // A blank user type gives block 0. Otherwise Convert.ToInt16 parses it, and a
                // non-numeric value throws FormatException, which is caught and shown as an alert.
                if (string.IsNullOrWhiteSpace(_application.UserType))
                {
                    block = 0;
                }
                else
                {
                    block = Convert.ToInt16(_application.UserType);
                }

                // Unlike the other load, this passes "" for a null period without changing the
                // field.
                var result = await _application.issueClient.GetBatchRunsByIssueStatusAndUserIdAsync(projectId, (int)defectStatus, !string.IsNullOrWhiteSpace(timePeriod), timePeriod ?? "", userId.Value, true, block);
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
        /// A null selection is ignored. The module page receives this view model's status and
        /// my-action flag.
        /// </summary>
        private async Task OnModuleSelection(BatchRunModel module)
        {
            if (module != null)
                await _application.MainPage.Navigation.PushAsync(new ModuleDefectsPage(module, defectStatus, isMyAction));
        }
    }
}
