/*
 * Drives a page for creating a defect or reopening a draft one, against a sales order taken from
 * the application's selected project. On construction it loads defect types and then batch runs on
 * the main thread, and for a draft with a positive id it also fetches the saved defect. Picking a
 * defect type or batch run in the UI triggers a reload of the matching description or personnel
 * list. Save and submit both confirm, validate, reject modules with closed delivery orders and
 * then call AddUpdateDefectAsync, which sends the issue and afterwards uploads changed image
 * content. IsBusy serves both as a progress flag and as a guard against overlapping commands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DefectTrack;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Services;
using GARVOLIX.Views;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DefectTrack
{
    /// <summary>
    /// View model for the add/edit defect page; most of its state lives in AddDefectModel, which
    /// the pickers write into through their setters.
    /// </summary>
    public class AddDefectViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared application object that holds the service clients, the selected project, the
        /// logged-in person and the main page used for alerts and navigation.
        /// </summary>
        private App _application;

        /// <summary>
        /// These two strings serve both as action sheet button labels and as the switch cases in
        /// OnAddNewImage, so the labels and cases only stay in step while both use these constants.
        /// </summary>
        private const string TakeNewImage = "Take New Image";
        private const string SelectFromGallery = "Select from Gallery";
        /// <summary>
        /// Created in the constructor and used for camera and gallery access when attaching images.
        /// </summary>
        private readonly CameraService _cameraService;
        #region Fields 
        private readonly int defectId;
        private readonly AddDefectType addDefectType;
        /// <summary>
        /// When true and checklistItemId is positive, a successful save writes the returned issue
        /// number back to the application.
        /// </summary>
        private readonly bool isChecklistFailed;
        /// <summary>
        /// Batch run to preselect once the batch run list loads; 0 means no preselection.
        /// </summary>
        private readonly int selectedBatchRunId;
        /// <summary>
        /// Sent with every add or update request as the checklist item id.
        /// </summary>
        private readonly int checklistItemId;
        /// <summary>
        /// Recomputed on each save from whether any image is marked changed; it decides whether
        /// FileDetails is sent and whether the upload pass runs.
        /// </summary>
        private bool hasImagesToUpload = false;
        /// <summary>
        /// Holds the image opened in the editor between OnEditImage and Editor_OnImageEditResult,
        /// since the editor reports back through an event rather than a return value.
        /// </summary>
        private DefectImageModel imageBeingEdited;
        #endregion

        #region Observable Properties
        private AddDefectModel addDefectModel;
        public AddDefectModel AddDefectModel
        {
            get { return addDefectModel; }
            set { SetProperty(ref addDefectModel, value); }
        }

        /// <summary>
        /// True whenever the page was opened with AddDefectType.Draft, whether or not a defect id
        /// was given.
        /// </summary>
        public bool IsDraft
        {
            get
            {
                return addDefectType == AddDefectType.Draft ? true : false;
            }
        }

        #region Commands

        public ICommand SaveDefectCommand { get; private set; }
        public ICommand SubmitDefectCommand { get; private set; }
        /// <summary>
        /// Declared but not assigned in the constructor, so it stays null.
        /// </summary>
        public ICommand CanceltDefectCommand { get; private set; }
        public ICommand AttachImageCommand { get; private set; }
        public ICommand ImageSelectedCommand { get; private set; }
        public ICommand EditImageCommand { get; private set; }
        public ICommand DeleteImageCommand { get; private set; }
        #endregion

        #region Dropdown Data

        private ObservableRangeCollection<BatchRunModel> batchRuns;
        public ObservableRangeCollection<BatchRunModel> BatchRuns
        {
            get { return batchRuns; }
            set { SetProperty(ref batchRuns, value); }
        }

        private BatchRunModel _selectedBatchRun;
        public BatchRunModel SelectedBatchRun
        {
            get { return _selectedBatchRun; }
            set
            {
                // SetProperty returns false when the same item is set again, so reselecting the
                // current batch run does not reload personnel.
                if (SetProperty(ref _selectedBatchRun, value))
                {
                    // Keeps the request model's batch run id in step with the picker; this line
                    // reads .id without a null check.
                    AddDefectModel.BatchRunId = _selectedBatchRun.id;
                    // The returned task is not awaited, so the setter returns before the personnel
                    // list arrives.
                    GetPersonnelsByBatchRunIdAsync();
                }
            }
        }
        private ObservableRangeCollection<PersonnelModel> personnels;
        public ObservableRangeCollection<PersonnelModel> Personnels
        {
            get { return personnels; }
            set { SetProperty(ref personnels, value); }
        }

        private PersonnelModel _selectedPersonnel;
        public PersonnelModel SelectedPersonnel
        {
            get { return _selectedPersonnel; }
            set
            {
                if (SetProperty(ref _selectedPersonnel, value))
                {
                    // A null selection, such as the reset in GetPersonnelsByBatchRunIdAsync,
                    // clears the assigned personnel id.
                    AddDefectModel.AssignedPersonnelId = _selectedPersonnel?.Id;
                }
            }
        }
        private ObservableRangeCollection<IssueTypeModel> defectTypes;
        public ObservableRangeCollection<IssueTypeModel> DefectTypes
        {
            get { return defectTypes; }
            set { SetProperty(ref defectTypes, value); }
        }

        private IssueTypeModel _selectedDefectType;
        public IssueTypeModel SelectedDefectType
        {
            get { return _selectedDefectType; }
            set
            {
                if (SetProperty(ref _selectedDefectType, value))
                {
                    AddDefectModel.DefectTypeId = _selectedDefectType?.Id;
                    // Fire-and-forget reload of descriptions; that method clears the current
                    // description first, so changing the type also clears DefectTypeDescriptionId.
                    GetDefectTypeDescriptionsAsync();
                }
            }
        }

        private ObservableRangeCollection<IssueTypeModel> _defectTypeDescriptions;
        public ObservableRangeCollection<IssueTypeModel> DefectTypeDescriptions
        {
            get { return _defectTypeDescriptions; }
            set { SetProperty(ref _defectTypeDescriptions, value); }
        }
        private IssueTypeModel _selectedDefectTypeDescription;
        public IssueTypeModel SelectedDefectTypeDescription
        {
            get { return _selectedDefectTypeDescription; }
            set
            {
                if (SetProperty(ref _selectedDefectTypeDescription, value))
                {
                    AddDefectModel.DefectTypeDescriptionId = _selectedDefectTypeDescription?.Id;
                }
            }
        }
        #endregion
        #endregion

        #region Private properties
        /// <summary>
        /// Ids read from a loaded draft, held until the dependent lists arrive so the saved
        /// description and personnel can be reselected; they start at 0, which the "&gt; 0" checks
        /// treat as nothing saved.
        /// </summary>
        private int? SavedIssueTypeDescriptionId = 0;
        private int? SavedPersonnelId = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// batchRunId preselects a module and checklistItemId links the defect to a checklist item;
        /// both default to 0, meaning none.
        /// </summary>
        public AddDefectViewModel(int defectId, AddDefectType addDefectType, bool isChecklistFailed = false, int batchRunId = 0, int checklistItemId = 0)
        {
            _application = Application.Current as App;
            this.defectId = defectId;
            this.addDefectType = addDefectType;
            this.isChecklistFailed = isChecklistFailed;
            this.selectedBatchRunId = batchRunId;
            this.checklistItemId = checklistItemId;
            // Commands wrap async methods in lambdas, so exceptions not caught inside those
            // methods are not observed by the command.
            SaveDefectCommand = new Command(async () => await OnSaveAsDraftClicked());
            SubmitDefectCommand = new Command(async () => await OnSubmitDefectClicked());
            AttachImageCommand = new Command(async () => await OnAddNewImage());
            ImageSelectedCommand = new Command<DefectImageModel>(async (imageSelected) => await OnImageSelection(imageSelected));
            EditImageCommand = new Command<DefectImageModel>(async (imageSelected) => await OnEditImage(imageSelected));
            DeleteImageCommand = new Command<DefectImageModel>(async (imageSelected) => await OnDeleteImage(imageSelected));
            _cameraService = new CameraService();
            // Returns straight away; the actual loading is queued on the main thread, so the lists
            // are empty when the constructor finishes.
            InitializeAsync();
        }

        #endregion

        #region Private Methods
        private void InitializeAsync()
        {
            // Sets the backing field directly, so no property change is raised for this first
            // model.
            addDefectModel = new AddDefectModel();
            BatchRuns = new ObservableRangeCollection<BatchRunModel>();
            Personnels = new ObservableRangeCollection<PersonnelModel>();
            DefectTypes = new ObservableRangeCollection<IssueTypeModel>();
            DefectTypeDescriptions = new ObservableRangeCollection<IssueTypeModel>();
            // Queued on the UI thread so the awaited loads and the alerts they may show run there.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Types load first so that GetDefectDetailsById can match the saved type, and the
                // loads are awaited in turn because each returns early while IsBusy is still set
                // by the other.
                await GetDefectTypesAsync();
                await GetBatchRunsAsync();
                // Only a draft with a real id needs its saved fields fetched; a new defect keeps
                // the empty model.
                if (addDefectType == AddDefectType.Draft && defectId > 0)
                {
                    await GetDefectDetailsById();
                }
            });
        }

        /// <summary>Get batch runs</summary>
        public async Task GetBatchRunsAsync()
        {
            // Reentrancy guard: a second call made while any busy-setting operation runs returns
            // without loading anything.
            if (IsBusy)
            {
                return;
            }
            try
            {
                IsBusy = true;
                // Casting the nullable project id throws when no project is selected, and the
                // catch block below shows that exception as an alert.
                var result = await _application.BatchRunClient.GetBatchRunsBySalesOrderIdAsync((int)_application.SelectedProject?.Id);
                // The code treats response code _1 as success; anything else, including a null
                // result, falls to the error alert.
                if (result != null && result.ResponseCode == ResultModelOfListOfBatchRunInfoModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                    {
                        return;
                    }
                    var batchRunList = new ObservableRangeCollection<BatchRunModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // Rows without a usable name or with a missing or non-positive id are
                        // dropped, so the picker only lists selectable modules.
                        if (!string.IsNullOrWhiteSpace(item.BatchRunName))
                        {
                            if (item.BatchRunId != null && item.BatchRunId > 0)
                            {
                                batchRunList.Add(new BatchRunModel()
                                {
                                    id = item.BatchRunId.Value,
                                    name = item.BatchRunName
                                });
                            }
                        }
                    }
                    // ReplaceRange swaps the whole list at once, keeping the same collection
                    // instance that the view is bound to.
                    BatchRuns.ReplaceRange(batchRunList);
                    // Assigning SelectedBatchRun runs its setter, which also starts loading
                    // personnel for that module; if no row has the id, the selection becomes null.
                    if (selectedBatchRunId > 0)
                    {
                        SelectedBatchRun = BatchRuns.Where(x => x.id == selectedBatchRunId).FirstOrDefault();
                    }
                }
                else
                {
                    // result may be null here, in which case the alert shows a null message.
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared before the awaited alert so the UI is no longer busy while it is shown;
                // finally clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>Get defect type</summary>
        public async Task GetDefectTypesAsync()
        {
            // Same guard as GetBatchRunsAsync; during initialisation this runs first, so the guard
            // only trips if another operation is already busy.
            if (IsBusy)
            {
                return;
            }
            try
            {
                IsBusy = true;
                // Issue types are requested for the selected project; a null project id throws and
                // is reported by the catch.
                var result = await _application.issueClient.GetIssueTypesAsync((int)_application.SelectedProject?.Id);
                if (result != null && result.ResponseCode == ResultModelOfListOfIssueTypeModelResponseCode._1)
                {
                    var issueListTypes = new ObservableRangeCollection<IssueTypeModel>();
                    foreach (var item in result.ResponseData)
                    {

                        // Only types flagged IsSelected == true with a non-blank name are offered;
                        // a null flag counts as not selected.
                        if (item.IsSelected == true && !string.IsNullOrWhiteSpace(item.Name))
                        {
                            issueListTypes.Add(new IssueTypeModel()
                            {
                                Id = item.Id,
                                Name = item.Name
                            });
                        }
                    }
                    // Replaces the contents in place so existing bindings keep working.
                    DefectTypes.ReplaceRange(issueListTypes);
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
        /// async void because it is started from the SelectedDefectType setter; callers cannot
        /// await it, and exceptions are handled inside.
        /// </summary>
        public async void GetDefectTypeDescriptionsAsync()
        {
            // With no type or a non-positive id, the description list is replaced by an empty one
            // and nothing is requested.
            if (SelectedDefectType == null || SelectedDefectType?.Id <= 0)
            {
                ClearDefectTypeDescriptions();
                return;
            }
            try
            {
                IsBusy = true;
                // Clearing the selection also clears DefectTypeDescriptionId through its setter,
                // so a description from the previous type cannot be sent.
                SelectedDefectTypeDescription = null;
                var result = await _application.issueClient.GetIssueTypeDescriptionsAsync((int)SelectedDefectType?.Id);
                if (result != null && result.ResponseCode == ResultModelOfListOfIssueTypeModelResponseCode._1)
                {
                    var typeDescriptionList = new ObservableRangeCollection<IssueTypeModel>();
                    foreach (var item in result.ResponseData)
                    {
                        typeDescriptionList.Add(new IssueTypeModel()
                        {
                            Id = item.Id,
                            Name = item.Name
                        });
                    }
                    DefectTypeDescriptions.ReplaceRange(typeDescriptionList);
                    // Reselection of a saved description only applies to a loaded draft;
                    // SavedIssueTypeDescriptionId is still 0 for new defects.
                    if (addDefectType == AddDefectType.Draft && defectId > 0)
                    {
                        // GetDefectDetailsById sets SelectedDefectType and then, without awaiting
                        // anything, assigns SavedIssueTypeDescriptionId, so the saved id is
                        // already in place when this fetch resumes.
                        if (SavedIssueTypeDescriptionId > 0)
                        {
                            SelectedDefectTypeDescription = DefectTypeDescriptions.Where(x => x.Id == SavedIssueTypeDescriptionId).FirstOrDefault();
                        }
                    }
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
        /// Started without await from the SelectedBatchRun setter; unlike the two list loaders
        /// above it has no IsBusy guard, so it also runs while GetBatchRunsAsync is busy.
        /// </summary>
        public async Task GetPersonnelsByBatchRunIdAsync()
        {
            // No module selected: the personnel list is replaced by an empty collection and no
            // request is made.
            if (SelectedBatchRun == null || SelectedBatchRun?.id <= 0)
            {
                ClearPersonnels();
                return;
            }
            try
            {
                IsBusy = true;
                // Clearing the selection also clears AssignedPersonnelId, so personnel from a
                // previous module is not kept.
                SelectedPersonnel = null;
                var result = await _application.PersonClient.GetPersonnelsByBatchRunIdAsync((int)SelectedBatchRun?.id);
                if (result != null && result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                    {
                        return;
                    }
                    var list = new ObservableRangeCollection<PersonnelModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // A person with at least one non-blank name part is listed; concatenating
                        // a null part gives an empty string, so FirstName "Ana" with a null
                        // LastName shows as "Ana " with a trailing space.
                        if (!string.IsNullOrWhiteSpace(item.FirstName) || !string.IsNullOrWhiteSpace(item.LastName))
                        {
                            if (item.PersonnelId != null && item.PersonnelId > 0)
                            list.Add(new PersonnelModel()
                            {
                                Id = item.PersonnelId,
                                UserName = item.FirstName + " " + item.LastName
                            });
                        }
                    }
                    // Replaces the items of the bound list; ClearPersonnels, by contrast, assigns
                    // a new collection.
                    Personnels.ReplaceRange(list);
                    if (addDefectType == AddDefectType.Draft && defectId > 0)
                    {
                        // Works like the description reselection: SavedPersonnelId is assigned in
                        // GetDefectDetailsById just after SelectedBatchRun, before this fetch
                        // completes.
                        if (SavedPersonnelId > 0)
                        {
                            SelectedPersonnel = Personnels.Where(x => x.Id == SavedPersonnelId).FirstOrDefault();
                        }
                    }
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
        /// <summary>Get get defect details</summary>
        public async Task GetDefectDetailsById()
        {
            try
            {
                IsBusy = true;
                int projectId = (int)_application.SelectedProject?.Id;
                int loginId = (int)_application.Person.Id;
                // Fetches the saved issue by defect id along with the logged-in person's id; a
                // null Person.Id makes this cast throw, which the catch reports.
                var result = await _application.issueClient.GetIssueById2Async(defectId, loginId);
                if (result != null && result.ResponseCode == ResultModelOfIssueDetailModelResponseCode._1)
                {
                    // Missing data or issue details end the load silently, leaving the form empty
                    // apart from the lists.
                    if (result.ResponseData == null || result.ResponseData?.IssueDetails == null)
                    {
                        return;
                    }
                    if (AddDefectModel == null)
                    {
                        AddDefectModel = new AddDefectModel();
                    }
                    AddDefectModel.Id = result.ResponseData.IssueDetails?.Id;
                    AddDefectModel.Name = result.ResponseData.IssueDetails?.Name;
                    AddDefectModel.CreatedByName = result.ResponseData.IssueDetails?.ReporterPersonnelName;
                    // Null times become an empty string; otherwise the time is shown day first
                    // with a 12-hour clock and an AM/PM marker.
                    AddDefectModel.ReportDateTime = result.ResponseData.IssueDetails?.ReportDateTime == null ? "" : result.ResponseData.IssueDetails?.ReportDateTime?.ToString("dd/MM/yyyy hh:mm tt");
                    AddDefectModel.Notes = result.ResponseData.IssueDetails?.Description;
                    // Matching needs DefectTypes to be filled already, which the call order in
                    // InitializeAsync ensures; the setter then starts the description load.
                    SelectedDefectType = DefectTypes.Where(x => x.Id == result.ResponseData.IssueTypeDetails?.Id).FirstOrDefault();
                    // Uses the issue's target item id as the batch run id; the setter starts the
                    // personnel load.
                    SelectedBatchRun = BatchRuns.Where(x => x.id == result.ResponseData.IssueDetails?.TragetItemId).FirstOrDefault();
                    AddDefectModel.Status = (int)result.ResponseData.IssueDetails?.IssueStatus;
                    // Saved here, after the setters above have started their fetches, and read
                    // back when those fetches complete so the saved values can be reselected.
                    SavedIssueTypeDescriptionId = result.ResponseData.IssueTypeDetails?.IssueTypeDescriptionId;
                    SavedPersonnelId = result.ResponseData.IssueDetails?.AssignedPersonnelId;
                    if (AddDefectModel.Images == null)
                    {
                        AddDefectModel.Images = new ObservableRangeCollection<DefectImageModel>();
                    }
                    if (result.ResponseData?.Logs == null)
                    {
                        return;
                    }
                    // Each log that carries content becomes a server-backed image; logs without
                    // content details are skipped.
                    foreach (var log in (result.ResponseData?.Logs))
                    {
                        if (log.ContentDetail != null)
                        {
                            // IsChanged false keeps these images out of the upload list unless
                            // they are edited; the ids are kept so an edited image's old
                            // relationship can be deleted on save.
                            DefectImageModel model = new DefectImageModel
                            {
                                ContentManagerId = log.ContentManagerId,
                                IssueRelationshipId = log.IssueRelationshipId,
                                FileName = log.ContentDetail.OriginalFileName,
                                ImageSourceType = ImageSourceType.Url,
                                ImageUrl = _application.ApiEndPointUrl + log.ContentDetail.ContentUrl,
                                IsChanged = false
                            };
                            AddDefectModel.Images.Add(model);
                        }
                    }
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
        /// Assigns a new empty collection rather than clearing, which raises a property change for
        /// the bound list.
        /// </summary>
        private void ClearDefectTypeDescriptions()
        {
            DefectTypeDescriptions = new ObservableRangeCollection<IssueTypeModel>();
        }

        /// <summary>
        /// Same pattern as ClearDefectTypeDescriptions, for the personnel picker.
        /// </summary>
        private void ClearPersonnels()
        {
            Personnels = new ObservableRangeCollection<PersonnelModel>();
        }

        /// <summary>
        /// Checks type, description, module and personnel in that order; only the first missing
        /// field is reported, and the form counts as valid when all four have positive ids.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            if (SelectedDefectType == null || SelectedDefectType?.Id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a defect type", AppResources.OK);
                return false;
            }
            else if (SelectedDefectTypeDescription == null || SelectedDefectTypeDescription?.Id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a defect type description", AppResources.OK);
                return false;
            }
            else if (SelectedBatchRun == null || SelectedBatchRun?.id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a Module", AppResources.OK);
                return false;
            }
            else if (SelectedPersonnel == null || SelectedPersonnel?.Id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a personnel", AppResources.OK);
                return false;
            }
            return true;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Confirmation comes before setting IsBusy, so declining leaves the page idle without
        /// touching state.
        /// </summary>
        private async Task OnSaveAsDraftClicked()
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                var result = await _application.MainPage.DisplayAlert("", "Are you sure you want to save as draft?", AppResources.Yes, AppResources.No);
                if (!result)
                {
                    return;
                }
                IsBusy = true;
                // A failed validation has already shown its alert; finally clears IsBusy.
                if (await ValidateForm() == false)
                {
                    return;
                }
                // A module that already has closed delivery orders cannot take a new defect; an
                // exception from this check falls into the catch below.
                var count = await GetClosedDeliveryOrderCountByBatchRunId(SelectedBatchRun.id);
                // GetClosedDeliveryOrderCountByBatchRunId clears IsBusy in its finally block, so
                // it is set again to keep the save guarded.
                IsBusy = true;
                if(count > 0)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                    return;
                }
                // The defect name is taken from the selected type's name, and the creator is the
                // logged-in person.
                AddDefectModel.Status = (int)IssueStatus.Draft;
                AddDefectModel.Name = SelectedDefectType.Name;
                AddDefectModel.CreatedById = _application.Person.Id;
                await AddUpdateDefectAsync(false);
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
        /// Follows the same confirm, validate and delivery-check steps as saving a draft, differing
        /// in status and the draft-status flag.
        /// </summary>
        private async Task OnSubmitDefectClicked()
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                var result = await _application.MainPage.DisplayAlert("", "Are you sure you want to submit?", AppResources.Yes, AppResources.No);
                if (!result)
                {
                    return;
                }
                IsBusy = true;
                if (await ValidateForm() == false)
                {
                    return;
                }
                var count = await GetClosedDeliveryOrderCountByBatchRunId(SelectedBatchRun.id);
                IsBusy = true;
                if (count > 0)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                    return;
                }
                // UpdateDraftStatus is true only when a draft page submits a defect that already
                // exists on the server (Id > 0); new submissions send false.
                var result2 = false;
                if (IsDraft)
                {
                    if (AddDefectModel.Id > 0)
                    {
                        result2 = true;
                    }
                }
                // Submitted replaces any earlier draft status before the request is built.
                AddDefectModel.Status = (int)IssueStatus.Submitted;
                AddDefectModel.Name = SelectedDefectType.Name;
                AddDefectModel.CreatedById = _application.Person.Id;
                await AddUpdateDefectAsync(result2);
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
        /// Builds one IssueRequest from AddDefectModel, then updates when Id is positive or adds
        /// otherwise; callers wrap it in their try/catch and IsBusy handling.
        /// </summary>
        public async Task AddUpdateDefectAsync(bool updateDraftStatus = false)
        {
            int? loggedIdUsedId = _application.Person.Id;
            // Status is converted through int, so IssueStatus and IssueRequestStatus values must
            // share the same numbers for the status to carry over.
            IssueRequest request = new IssueRequest
            {
                Id = AddDefectModel.Id,
                Name = AddDefectModel.Name,
                Notes = AddDefectModel.Notes,
                IssueTypeId = AddDefectModel.DefectTypeId,
                IssueTypeDescriptionId = AddDefectModel.DefectTypeDescriptionId,
                TargetTableId = 300,
                TargetItemId = AddDefectModel.BatchRunId,
                AssignedPersonnelId = AddDefectModel.AssignedPersonnelId,
                CreatedById = loggedIdUsedId,
                Status = (IssueRequestStatus)(int)AddDefectModel.Status,
            };
            // The selected project's id is sent as the sales order id of the request.
            int projectId = (int)_application.SelectedProject?.Id;
            // Only images marked changed are listed; an empty list means no file details are sent
            // and no upload follows.
            var images = await GetImageRequestModel();
            if (images != null && images.Count > 0)
            {
                hasImagesToUpload = true;
            }
            else
            {
                hasImagesToUpload = false;
            }
            // Null rather than an empty list when there are no changed images.
            request.FileDetails = hasImagesToUpload ? images : null;
            request.UpdateDraftStatus = updateDraftStatus;
            request.SalesOrderId = projectId;
            request.ChecklistItemId = checklistItemId;
            ResultModelOfIssueRequest result;
            // An Id from a loaded draft or an earlier save selects update; a missing or zero Id
            // creates a new issue.
            if (AddDefectModel.Id > 0)
            {
                result = await _application.issueClient.UpdateIssueAsync(request);
            }
            else
            {
                result = await _application.issueClient.AddIssueAsync(request);
            }
            // On failure nothing is uploaded, the page stays open and only the server message is
            // shown.
            if (result != null && result.ResponseCode == ResultModelOfIssueRequestResponseCode._1)
            {
                if (hasImagesToUpload)
                {
                    // Edited server images (changed, with positive content and relationship ids)
                    // have their old relationship removed, and ToList takes a snapshot of them
                    // first.
                    foreach (var image in AddDefectModel.Images.Where(x => x.IsChanged && x.ContentManagerId > 0 && x.IssueRelationshipId > 0).ToList())
                    {
                        await DeleteIssueRelationshipAsync((int)image.IssueRelationshipId);
                    }
                    // The response's file details supply the content ids that receive the image
                    // data.
                    await UploadImagesToServer(result.ResponseData, images);
                }
                // The issue number is only passed back for a defect raised from a failed checklist
                // item.
                if (isChecklistFailed && checklistItemId > 0)
                {
                    _application.ChecklistItemDefectNumber = result.ResponseData?.IssueNumber;
                }
                // Success closes the page after the user dismisses the alert.
                await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                await _application.MainPage.Navigation.PopAsync();
            }
            else
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
            }
        }


        /// <summary>
        /// Builds one upload entry per changed image, with ContentManagerId 0 and the logged-in
        /// person as owner; it contains no await, so it finishes synchronously.
        /// </summary>
        private async Task<List<FileUploadRequest>> GetImageRequestModel()
        {
            List<FileUploadRequest> imageRequest = new List<FileUploadRequest>();
            if (AddDefectModel.Images != null)
            {
                foreach (var image in AddDefectModel.Images)
                {
                    // Unchanged server images are left out, so they are not uploaded again.
                    if (image.IsChanged)
                    {
                        imageRequest.Add(new FileUploadRequest
                        {
                            ContentManagerId = 0,
                            FileName = image.FileName,
                            FileType = FileUploadRequestFileType._1,
                            PersonnelId = _application.Person.Id
                        });
                    }
                }
            }
            return imageRequest;
        }

        /// <summary>
        /// Pairs each returned file detail with a local image by file name and sends that image's
        /// data; details with no matching name send a null string, which UpdateImageAsync skips.
        /// </summary>
        private async Task UploadImagesToServer(IssueRequest responseData, List<FileUploadRequest> files)
        {
            if (responseData != null && responseData.FileDetails != null)
            {
                foreach (var image in responseData.FileDetails)
                {
                    var contentManagerId = image.ContentManagerId;
                    // FirstOrDefault takes the first image with the name, so each image gets its
                    // own data only while file names are distinct.
                    var hexString = AddDefectModel.Images.Where(x => x.FileName == image.FileName).Select(y => y.ImageHexString).FirstOrDefault();
                    await UpdateImageAsync(contentManagerId, hexString);
                }
            }
        }

        /// <summary>
        /// Sends image data to an existing content record; failures raise an alert but do not stop
        /// the remaining uploads.
        /// </summary>
        private async Task UpdateImageAsync(int? contentManagerId, string hexString)
        {
            // Nothing is sent without data or without a positive content id.
            if (!string.IsNullOrEmpty(hexString) && contentManagerId > 0)
            {
                var result = await _application.contentManagerClient.UpdateContentHexStringAsync(new ContentManagerRequest { ContentManagerId = contentManagerId, FileHexString = hexString });
                if (result == null || result.ResponseCode != ResultModelOfBooleanResponseCode._1)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
        }

        /// <summary>
        /// Removes the link between an image and the issue on the server; success returns quietly,
        /// any other response code shows the server's message.
        /// </summary>
        public async Task DeleteIssueRelationshipAsync(int relationshipId)
        {
            try
            {
                int projectId = (int)_application.SelectedProject?.Id;
                var result = await _application.issueClient.DeleteIssueRelationshipByIdAsync(relationshipId);
                if (result != null)
                {
                    if (result.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
        }

        /// <summary>
        /// The cancel button and the empty destruction label match neither case, so they do
        /// nothing.
        /// </summary>
        private async Task OnAddNewImage()
        {
            string action = await _application.MainPage.DisplayActionSheet("Upload Image", AppResources.Cancel, "", TakeNewImage, SelectFromGallery);
            switch (action)
            {
                case TakeNewImage:
                    await CaptureNewImage();
                    break;
                case SelectFromGallery:
                    await SelectImageFromGallery();
                    break;
            }
        }
        /// <summary>
        /// Checks that capture is possible, then camera permission, then takes the photo; each
        /// failed step shows its own alert, and an empty result means the user backed out.
        /// </summary>
        private async Task CaptureNewImage()
        {
            if (_cameraService.IsCaptureImageAllowed())
            {
                var camrareStatus = await _cameraService.RequestCameraPermission();
                if (camrareStatus == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                {
                    string hexString = await _cameraService.TakeNewImage();
                    if (string.IsNullOrWhiteSpace(hexString))
                    {
                        return;
                    }
                    // The name comes from the local time to the second; IsChanged true puts the
                    // image in the next upload.
                    DefectImageModel model = new DefectImageModel
                    {
                        FileName = $"Issue_{DateTime.Now.ToString("yyyyMMddHHmmss")}.png",
                        ImageSourceType = ImageSourceType.HexString,
                        ImageHexString = hexString,
                        IsChanged = true
                    };
                    AddDefectModel.Images.Add(model);
                }
                else
                {
                    await _application.MainPage.DisplayAlert("No Camera Permission", "Permission not granted to take photos", AppResources.OK);
                }
            }
            else
            {
                await _application.MainPage.DisplayAlert("No Camera", "No camera available", AppResources.OK);
            }
        }

        /// <summary>
        /// Same as CaptureNewImage but reads from the gallery, with no separate permission request.
        /// </summary>
        private async Task SelectImageFromGallery()
        {
            if (_cameraService.IsPickImageAllowed())
            {
                string hexString = await _cameraService.PickImageFromGallery();
                if (string.IsNullOrWhiteSpace(hexString))
                {
                    return;
                }
                DefectImageModel model = new DefectImageModel
                {
                    FileName = $"Issue_{DateTime.Now.ToString("yyyyMMddHHmmss")}.png",
                    ImageSourceType = ImageSourceType.HexString,
                    ImageHexString = hexString,
                    IsChanged = true
                };
                AddDefectModel.Images.Add(model);
            }
            else
            {
                await _application.MainPage.DisplayAlert("No Permission", "Permission not granted to pick photos", AppResources.OK);
            }
        }


        /// <summary>
        /// Opens a viewer for local images from their string data and for server images from their
        /// URL.
        /// </summary>
        private async Task OnImageSelection(DefectImageModel imageSelected)
        {
            if (imageSelected != null)
            {
                if (imageSelected.ImageSourceType == ImageSourceType.HexString)
                {
                    await _application.MainPage.Navigation.PushAsync(new ImageViewer(imageSelected.ImageHexString, ImageSourceType.HexString));
                }
                else
                {
                    await _application.MainPage.Navigation.PushAsync(new ImageViewer(imageSelected.ImageUrl, ImageSourceType.Url));
                }
            }
        }

        /// <summary>
        /// Server images are downloaded first so the editor always receives string data; the result
        /// comes back later through Editor_OnImageEditResult.
        /// </summary>
        private async Task OnEditImage(DefectImageModel imageSelected)
        {
            if (imageSelected != null)
            {
                // Guard against a second edit or delete while one is in progress.
                if (IsBusy)
                {
                    return;
                }
                try
                {
                    IsBusy = true;
                    string imageString = string.Empty;
                    // DownloadImage returns Base64 text, which is passed on as the editor's input.
                    if (imageSelected.ImageSourceType == ImageSourceType.Url)
                    {
                        string imageUrl = imageSelected.ImageUrl;
                        imageString = await DownloadImage(imageUrl);
                    }
                    else
                    {
                        imageString = imageSelected.ImageHexString;
                    }
                    if (string.IsNullOrEmpty(imageString))
                    {
                        // An empty string means there is nothing to edit, so the editor is not
                        // opened.
                        return;
                    }
                    // Kept so the event handler knows which list entry to replace.
                    imageBeingEdited = imageSelected;
                    var editor = new Views.ImageEditor.ImageEditorView(imageString);
                    // The handler is attached to each new editor instance before it is shown.
                    editor.OnImageEditResult += Editor_OnImageEditResult;
                    // PushAsync finishes once the page is shown, so finally clears IsBusy while
                    // the user is still editing.
                    await _application.MainPage.Navigation.PushAsync(editor);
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

        /// <summary>
        /// Server images lose their relationship on the server at once; local images are only
        /// removed from the list.
        /// </summary>
        private async Task OnDeleteImage(DefectImageModel imageSelected)
        {
            if (imageSelected != null)
            {
                if (IsBusy)
                {
                    return;
                }
                IsBusy = true;
                // IssueRelationshipId is cast from a nullable, so a server image without one
                // throws here.
                if (imageSelected.ImageSourceType == ImageSourceType.Url)
                {
                    await DeleteIssueRelationshipAsync((int)imageSelected.IssueRelationshipId);
                }
                // The image is removed locally even if the server delete showed an error.
                RemoveImageFromList(imageSelected);
                IsBusy = false;
            }
        }

        private void RemoveImageFromList(DefectImageModel imageSelected)
        {
            AddDefectModel.Images.Remove(imageSelected);
        }

        /// <summary>
        /// async void because it is an event handler; it receives the edited image as a string from
        /// the editor.
        /// </summary>
        private async void Editor_OnImageEditResult(object sender, string args)
        {
            // A blank result leaves the editor open and the image unchanged.
            if (string.IsNullOrWhiteSpace(args))
            {
                return;
            }
            // The editor page is closed before the list is updated.
            await _application.MainPage.Navigation.PopAsync();
            if (imageBeingEdited == null)
            {
                return;
            }
            try
            {
                IsBusy = true;
                // -1 means the image was removed from the list while it was being edited, so the
                // result is dropped.
                int imageIndex = AddDefectModel.Images.IndexOf(imageBeingEdited);
                if (imageIndex == -1)
                {
                    return;
                }
                // Marking it changed puts it in the next upload; for a server image the kept ids
                // also lead to its old relationship being deleted on save.
                imageBeingEdited.IsChanged = true;
                imageBeingEdited.ImageHexString = args;
                imageBeingEdited.ImageSourceType = ImageSourceType.HexString;
                // Removing and reinserting at the same index raises collection change events, so
                // the bound list shows the edited image even though the object is the same.
                AddDefectModel.Images.RemoveAt(imageIndex);
                AddDefectModel.Images.Insert(imageIndex, imageBeingEdited);
                // Cleared so a later result without a new edit cannot change this image again.
                imageBeingEdited = null;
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
        /// Downloads the image at the URL and returns its bytes as a Base64 string; errors pass on
        /// to the caller.
        /// </summary>
        private async Task<string> DownloadImage(string url)
        {
            string imageAsString = string.Empty;
            try
            {
                var client = new HttpClient();
                using (var stream = await client.GetStreamAsync(url))
                {
                    using (var memStream = new MemoryStream())
                    {
                        await stream.CopyToAsync(memStream);
                        memStream.Seek(0, SeekOrigin.Begin);
                        // Seeking is not needed for ToArray, which copies the whole buffer
                        // whatever the position.
                        imageAsString = Convert.ToBase64String(memStream.ToArray());
                    }
                }
            }
            catch
            {
                throw;
            }
            return imageAsString;
        }

		#endregion

		/// <summary>
		/// Returns how many closed delivery orders the batch run has; null data gives 0, a failed
		/// response shows an alert and also gives 0, and exceptions are rethrown to the caller.
		/// </summary>
		public async Task<int> GetClosedDeliveryOrderCountByBatchRunId(int batchRunId)
        {
            int count = 0;
            try
            {
                // Set here and cleared in finally, so callers that must stay busy set IsBusy again
                // afterwards.
                IsBusy = true;
                var result = await _application.saleOrderClient.GetClosedDeliveryOrdersByBatchRunIdAsync(batchRunId);
                if (result != null && result.ResponseCode == ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                    {
                        return count;
                    }
                    // Only the number of entries is used; a count above 0 blocks saving and
                    // submitting.
                    count = result.ResponseData.Count;
                    return count;
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception)
            {
                IsBusy = false;
                // Rethrown so the calling save or submit shows the error and stops.
                throw;
            }
            finally
            {
                IsBusy = false;
            }
            return count;
        }
    }
}
