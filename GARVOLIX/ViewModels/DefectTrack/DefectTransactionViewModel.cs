/*
 * Drives a page for working on one defect: it loads the issue's details, log history and attached
 * images from the issue client. It decides which action sections the current user sees, and it
 * sends status updates that can carry new images. The constructor stores the defect id and the
 * status the page was opened with, builds the commands and queues the load on the main thread.
 * Submit sends its update straight away, while approve and reject open a signature pad and only
 * finish when that pad posts its message through SubscribeEvents. Each action first checks whether
 * the defect's batch run already has closed delivery orders, and stops if it does.
 */
using MvvmHelpers;
using Rg.Plugins.Popup.Services;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DefectTrack;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Services;
using GARVOLIX.Views;
using GARVOLIX.Views.DefectTrack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace GARVOLIX.ViewModels.DefectTrack
{
    /// <summary>
    /// View model for one defect; the inherited IsBusy flag is set around server calls and checked
    /// as a re-entry guard in the update, delete and download paths.
    /// </summary>
    public class DefectTransactionViewModel : BaseViewModel
    {
        #region Constants

        /// <summary>
        /// These constants are both the action sheet button titles and the switch cases in
        /// OnAddNewImage, so the title the sheet returns matches its case exactly.
        /// </summary>
        const string TakeNewImage = "Take New Image";
        const string SelectFromGallery = "Select from Gallery";

        #endregion Constants

        #region Private Variables

        private App _application;
        /// <summary>
        /// Created in the constructor and used for camera and gallery availability, camera
        /// permission, capture and picking.
        /// </summary>
        private readonly CameraService _cameraService;
        /// <summary>
        /// Set once in the constructor and used only to fetch the issue in GetDefectDetailsById.
        /// </summary>
        private readonly int defectId;
        /// <summary>
        /// The status the caller passed in, not the loaded DefectDetails.DefectStatus, is what
        /// ConfigureIssueUpdateSection uses to pick the visible sections.
        /// </summary>
        private readonly IssueStatus issueStatus;
        /// <summary>
        /// Recomputed on every UpdateDefectStatusAsync call from the current TransactionImages, so
        /// it never carries over between submissions.
        /// </summary>
        private bool hasImagesToUpload;

        /// <summary>
        /// Both sections start visible; ConfigureIssueUpdateSection overwrites them after a
        /// successful load, and for a status other than Assigned, Resolved or Closed they stay
        /// true.
        /// </summary>
        private bool _showAssignedIssueSection = true;
        private bool _showResolvedIssueSection = true;
        /// <summary>
        /// Starts false and is set to true only for a Closed status.
        /// </summary>
        private  bool _showDownloadButton;

        private DefectModel _defectModel;
        private string _solutionComments;

        private ObservableRangeCollection<DefectImageModel> _transactionImages;

        #endregion Private Variables

        #region Public Properties

        /// <summary>
        /// False when DefectDetails or its Logs list is null or the list is empty, true otherwise;
        /// it is computed on each read.
        /// </summary>
        public bool HasLogs
        {
            get
            {
                if (DefectDetails == null || DefectDetails.Logs == null || DefectDetails.Logs.Count <= 0)
                    return false;

                return true;
            }
        }

        public bool ShowAssignedIssueSection
        {
            get
            {
                return _showAssignedIssueSection;
            }
            set
            {
                SetProperty(ref _showAssignedIssueSection, value);
            }
        }

        public bool ShowReportDownloadButton
        {
            get
            {
                return _showDownloadButton;
            }
            set
            {
                SetProperty(ref _showDownloadButton, value);
            }
        }

        public bool ShowResolvedIssueSection
        {
            get
            {
                return _showResolvedIssueSection;
            }
            set
            {
                SetProperty(ref _showResolvedIssueSection, value);
            }
        }

        /// <summary>
        /// All commands are assigned in InitializeAsync during construction and keep that handler
        /// for the life of the view model.
        /// </summary>
        public ICommand AttachImageCommand { get; private set; }
        public ICommand ImageSelectedCommand { get; private set; }
        public ICommand SubmitDefectSolutionCommand { get; private set; }
        public ICommand CancelDefectTransactionCommand { get; private set; }

        public ICommand ApproveSolutionCommand { get; private set; }
        public ICommand RejectSolutionCommand { get; private set; }

        public ICommand ViewImagesCommand { get; private set; }
        public ICommand DownloadDefectReportCommand { get; private set; }


        public ICommand DeleteImageCommand { get; private set; }

        public DefectModel DefectDetails
        {
            get { return _defectModel; }
            set
            {
                SetProperty(ref _defectModel, value);
            }
        }

        public string SolutionComments
        {
            get { return _solutionComments; }
            set
            {
                SetProperty(ref _solutionComments, value);
            }
        }

        /// <summary>
        /// Holds only images captured or picked during this session; each is added with hex data
        /// and IsChanged true, which makes GetImageRequestModel send it on the next update.
        /// </summary>
        public ObservableRangeCollection<DefectImageModel> TransactionImages
        {
            get { return _transactionImages; }
            set
            {
                SetProperty(ref _transactionImages, value);
            }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// 
        /// Constructor
        /// 
        /// </summary>

        public DefectTransactionViewModel(int defectId, IssueStatus issueStatus) : base()
        {
            // The App instance supplies the API clients, the logged-in person, the selected
            // project and navigation used throughout; the as cast yields null if the current
            // application is not App.
            _application = Application.Current as App;
            this.defectId = defectId;
            this.issueStatus = issueStatus;
            _cameraService = new CameraService();

            // InitializeAsync runs synchronously and only queues the load, so the constructor
            // returns with an empty DefectModel whose fields fill in later.
            InitializeAsync();
        }

        /// <summary>
        /// Images captured in this session carry hex data and images loaded from the server carry a
        /// URL, so the source type decides which value the viewer receives; a null selection does
        /// nothing.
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
        /// The empty model and list are created before the commands so bindings have targets at
        /// once; the load is queued with BeginInvokeOnMainThread so it runs after construction on
        /// the UI thread, where its alerts are shown.
        /// </summary>
        private void InitializeAsync()
        {
            DefectDetails = new DefectModel();
            TransactionImages = new ObservableRangeCollection<DefectImageModel>();

            #region Commands

            AttachImageCommand = new Command(async () => await OnAddNewImage());

            ImageSelectedCommand = new Command<DefectImageModel>(async (imageSelected) => await OnImageSelection(imageSelected));

            SubmitDefectSolutionCommand = new Command(async () => await SubmitDefectSolution());

            CancelDefectTransactionCommand = new Command(async () => await CancelTransaction());

            ApproveSolutionCommand = new Command(async () => await ApproveSolution());

            RejectSolutionCommand = new Command(async () => await RejectSolution());

            ViewImagesCommand = new Command<IssueLogDetails>(async (issueLog) => await ViewDefectImages(issueLog));

            DownloadDefectReportCommand = new Command(async () => await DownloadDefectReportAsync());

            DeleteImageCommand = new Command<DefectImageModel>(async (imageSelected) => await OnDeleteImage(imageSelected));

            #endregion Commands

            Device.BeginInvokeOnMainThread(async () => await GetDefectDetailsById());
        }

        /// <summary>
        /// Fetches the issue for the current user and copies its fields into DefectDetails.
        /// Response code _1 is the only one treated as success; any other code, or a null result,
        /// shows the response message. Exceptions become an alert, and IsBusy is cleared in finally
        /// on every path.
        /// </summary>
        public async Task GetDefectDetailsById()
        {
            try
            {
                IsBusy = true;

                // Casting the nullable id to int throws when no project is selected; the catch
                // below turns that into an alert and nothing is loaded.
                var projectId = (int)_application.SelectedProject?.Id;

                var loggedInUserId = (int)_application.Person.Id;

                //get issue view details

                var issueDetailResult = await _application.issueClient.GetIssueById2Async(defectId, loggedInUserId);

                if (issueDetailResult != null && issueDetailResult.ResponseCode == ResultModelOfIssueDetailModelResponseCode._1)
                {
                    // A success response without issue details leaves DefectDetails unchanged and
                    // skips the section configuration.
                    if(issueDetailResult.ResponseData != null && issueDetailResult.ResponseData?.IssueDetails != null)
                    {
                        if (DefectDetails == null)
                            DefectDetails = new DefectModel();

                        DefectDetails.Id = issueDetailResult.ResponseData.IssueDetails?.Id;
                        DefectDetails.Name = issueDetailResult.ResponseData.IssueDetails?.Name;
                        DefectDetails.CreatedById = issueDetailResult.ResponseData.IssueDetails.ReporterPersonnelId;
                        DefectDetails.CreatedByName = issueDetailResult.ResponseData.IssueDetails?.ReporterPersonnelName;
                        // The format is 12-hour with a designator, so a report time of 14:05:09
                        // shows as 02:05:09 followed by PM under an English culture; a missing
                        // time becomes an empty string.
                        DefectDetails.ReportDateTime = (issueDetailResult.ResponseData.IssueDetails?.ReportDateTime.HasValue ?? false) ? issueDetailResult.ResponseData.IssueDetails?.ReportDateTime.Value.ToString("dd/MM/yyyy hh:mm:ss tt") : "";
                        DefectDetails.Notes = issueDetailResult.ResponseData.IssueDetails?.Description;
                        DefectDetails.DefectTypeId = issueDetailResult.ResponseData.IssueTypeDetails?.Id;
                        DefectDetails.DefectType = issueDetailResult.ResponseData.IssueTypeDetails?.Name;
                        DefectDetails.DefectTypeDescriptionId = issueDetailResult.ResponseData.IssueTypeDetails?.IssueTypeDescriptionId;
                        DefectDetails.DefectTypeDescription = issueDetailResult.ResponseData.IssueTypeDetails?.IssueTypeDescription;
                        DefectDetails.BatchRunId = issueDetailResult.ResponseData.IssueDetails?.TragetItemId;
                        DefectDetails.BatchRunName = issueDetailResult.ResponseData.IssueDetails?.BatchRunName;
                        DefectDetails.AssignedPersonnelId = issueDetailResult.ResponseData.IssueDetails?.AssignedPersonnelId;
                        DefectDetails.AssignedPersonnelName = issueDetailResult.ResponseData.IssueDetails?.AssignedPersonnelName;
                        DefectDetails.IssueNumber = issueDetailResult.ResponseData.IssueDetails?.IssueNumber;

                        DefectDetails.DefectStatus = (IssueStatus)issueDetailResult.ResponseData.IssueDetails?.IssueStatus;

                        // AttachedImages and Logs are created only when absent and are then
                        // appended to, so entries already present are kept.
                        if(this.DefectDetails.AttachedImages == null)
                            this.DefectDetails.AttachedImages = new ObservableRangeCollection<DefectImageModel>();

                        if (issueDetailResult.ResponseData?.Logs != null)
                        {
                            if(this.DefectDetails.Logs == null)
                                this.DefectDetails.Logs = new ObservableRangeCollection<IssueLogDetails>();

                            // Server log entries are grouped by SequenceNumber: entries sharing a
                            // number become one IssueLogDetails whose text fields come from the
                            // first such entry and whose Images gather an image from each. Entries
                            // numbered 1, 1 and 2 give two rows, the first holding the images of
                            // both number-1 entries.
                            Dictionary<int, IssueLogDetails> existingIssueLogs = new Dictionary<int, IssueLogDetails>();
                            foreach (var item in issueDetailResult.ResponseData?.Logs)
                            {
                                // Entries of update type _10 are images attached to the defect
                                // itself: their content goes to AttachedImages, never into a log
                                // row, and the loop moves to the next entry.
                                if(item.IssueLogUpdateType == IssueLogModelIssueLogUpdateType._10)
                                {
                                    if (item.ContentDetail != null)
                                    {
                                        var fileRequest = new DefectImageModel
                                        {
                                            ContentManagerId = item.ContentDetail.ContentManagerId,
                                            FileName = item.ContentDetail.OriginalFileName,
                                            ImageSourceType = ImageSourceType.Url,
                                            ImageUrl = _application.ApiEndPointUrl + item.ContentDetail.ContentUrl,
                                            IsChanged = false
                                        };

                                        this.DefectDetails.AttachedImages.Add(fileRequest);
                                    }

                                    continue;
                                }

                                IssueLogDetails issueLogDetails = new IssueLogDetails();

                                // TryGetValue sets the out variable to null when the key is
                                // missing, which is why a fresh instance is created again before
                                // it is filled.
                                if (!existingIssueLogs.TryGetValue((int)item.SequenceNumber, out issueLogDetails))
                                {
                                    if(issueLogDetails == null)
                                        issueLogDetails = new IssueLogDetails();

                                    issueLogDetails.SequenceNumber = item.SequenceNumber;
                                    issueLogDetails.Notes = item.Notes;
                                    issueLogDetails.IssueLogUpdateType = (IssueLogUpdateType)item.IssueLogUpdateType;
                                    issueLogDetails.PersonnelId = item.PersonnelId;
                                    issueLogDetails.PersonnelName = item.PersonnelName;
                                    if (item.DateTimeUpdated.HasValue)
                                    {
                                        // Taking .DateTime from the offset value keeps the clock
                                        // time as sent and drops the offset.
                                        issueLogDetails.DateTimeUpdated = item.DateTimeUpdated.Value.DateTime;
                                        issueLogDetails.DateTimeUpdatedString = issueLogDetails.DateTimeUpdated.HasValue ? issueLogDetails.DateTimeUpdated.Value.ToString("dd/MM/yyyy hh:mm:ss tt") : "";
                                    }

                                    issueLogDetails.Images = new ObservableRangeCollection<DefectImageModel>();
                                    existingIssueLogs.Add((int)item.SequenceNumber, issueLogDetails);
                                }

                                if(item.ContentDetail != null)
                                {
                                    // Only content with a positive ContentManagerId is added to a
                                    // log row; the type _10 branch above adds its content without
                                    // this check.
                                    if(item.ContentDetail.ContentManagerId > 0)
                                    {
                                        var fileRequest = new DefectImageModel
                                        {
                                            ContentManagerId = item.ContentDetail.ContentManagerId,
                                            FileName = item.ContentDetail.OriginalFileName,
                                            ImageSourceType = ImageSourceType.Url,
                                            ImageUrl = _application.ApiEndPointUrl + item.ContentDetail.ContentUrl,
                                            IsChanged = false
                                        };

                                        issueLogDetails.Images.Add(fileRequest);
                                    }
                                }

                                // Recomputed after each entry, so once the loop ends it reflects
                                // every image merged into the row.
                                issueLogDetails.HasImages = issueLogDetails.Images?.Count > 0 ? true : false;
                            }

                            // Rows are appended to Logs only after every entry is grouped, in the
                            // dictionary's enumeration order.
                            foreach (var item in existingIssueLogs)
                            {
                                DefectDetails.Logs.Add(item.Value);
                            }
                        }

                        ConfigureIssueUpdateSection();
                    }
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Error, issueDetailResult?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Reads the constructor's issueStatus and the user's role. For Assigned, non-managers see
        /// the assigned section and managers see it only if they are the assigned person. For
        /// Resolved, only managers see the resolved section. For Closed, both sections are hidden
        /// and the report download button is shown. A manager opening an Assigned defect assigned
        /// to someone else gets both flags false.
        /// </summary>
        private void ConfigureIssueUpdateSection()
        {
            var isManager = Common.IsManager(_application.UserType);
            var loggedInUserId = _application.Person.Id;

            if (issueStatus == IssueStatus.Assigned)
            {
                if (!isManager)
                {
                    ShowAssignedIssueSection = true;
                    ShowResolvedIssueSection = false;
                    return;
                }
                else if (isManager)
                {
                    // AssignedPersonnelId is nullable; a null value never equals the user id, so
                    // such a manager falls through to both sections hidden.
                    if (loggedInUserId == DefectDetails?.AssignedPersonnelId)
                    {
                        ShowAssignedIssueSection = true;
                        ShowResolvedIssueSection = false;
                        return;
                    }
                }

                ShowAssignedIssueSection = false;
                ShowResolvedIssueSection = false;
            }
            else if (issueStatus == IssueStatus.Resolved)
            {
                if (!isManager)
                {
                    ShowAssignedIssueSection = false;
                    ShowResolvedIssueSection = false;
                    return;
                }
                else
                {
                    ShowAssignedIssueSection = false;
                    ShowResolvedIssueSection = true;
                }
            }
            else if (issueStatus == IssueStatus.Closed)
            {
                ShowAssignedIssueSection = false;
                ShowResolvedIssueSection = false;
                this.ShowReportDownloadButton = true;
            }
        }

        /// <summary>
        /// Approve and reject complete only through these handlers: ApproveSolution and
        /// RejectSolution push a signature pad, and the update runs when the pad posts a signature
        /// under the matching message name. Blank or whitespace signatures are ignored.
        /// Subscriptions are keyed to this instance, so SubscribeEvents must have run before the
        /// pad posts.
        /// </summary>
        public void SubscribeEvents()
        {
            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "DefectSolutionApprovedSignature", async (sender, args) =>
            {
                if (!string.IsNullOrWhiteSpace(args))
                {
                    await ApproveDefectSolution(args);
                }
            });

            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "DefectSolutionRejectSignature", async (sender, args) =>
            {
                if (!string.IsNullOrWhiteSpace(args))
                {
                    await RejectDefectSolution(args);
                }
            });
        }

        /// <summary>
        /// After this, a posted signature no longer reaches ApproveDefectSolution or
        /// RejectDefectSolution for this instance.
        /// </summary>
        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "DefectSolutionApprovedSignature");
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "DefectSolutionRejectSignature");
        }

        /// <summary>
        /// Opens a popup listing one log row's images; a null row or a row without images does
        /// nothing.
        /// </summary>
        private async Task ViewDefectImages(IssueLogDetails issueLog)
        {
            if (issueLog != null && issueLog.Images != null && issueLog.Images.Count > 0)
            {
                await PopupNavigation.Instance.PushAsync(new DefectLogImagesPage(issueLog.Images), true);
            }
        }

        /// <summary>
        /// First step of a rejection. A negative count means the delivery check threw and has
        /// already alerted, so it returns silently; a positive count blocks the rejection with a
        /// message. Only after a Yes does it open the signature pad, whose message leads to
        /// RejectDefectSolution.
        /// </summary>
        private async Task RejectSolution()
        {
            var DOcount = await GetClosedDeliveryOrderCountByBatchRunId((int)DefectDetails.BatchRunId);
            if (DOcount < 0)
                return;
            if (DOcount > 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }

            var result = await _application.MainPage.DisplayAlert("", "Are you sure you want to reject?", AppResources.Yes, AppResources.No);
            if (!result)
                return;

            _application.NavigatingTo = "SignaturePadView";
            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.DefectSolutionReject), true);
        }

        /// <summary>
        /// Second step of a rejection, called from the message handler with the signature; the
        /// IsBusy guard drops a signature that arrives while another operation is running. It sends
        /// status _3 with the signature as RejectSignature.
        /// </summary>
        private async Task RejectDefectSolution(string signature)
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                var updateRequest = new IssueRequest
                {
                    Status = IssueRequestStatus._3,
                    RejectSignature = signature,
                };

                await UpdateDefectStatusAsync(updateRequest);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// First step of an approval, with the same delivery check and confirmation as
        /// RejectSolution; its signature pad leads to ApproveDefectSolution.
        /// </summary>
        private async Task ApproveSolution()
        {
            var DOcount = await GetClosedDeliveryOrderCountByBatchRunId((int)DefectDetails.BatchRunId);
            if (DOcount < 0)
                return;
            if (DOcount > 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }

            var result = await _application.MainPage.DisplayAlert("", "Are you sure you want to approve?", AppResources.Yes, AppResources.No);
            if (!result)
                return;

            _application.NavigatingTo = "SignaturePadView";
            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.DefectSolutionApproved), true);
        }

        /// <summary>
        /// Second step of an approval; it sends status _5 with the signature as ApproveSignature
        /// under the same IsBusy guard as the reject path.
        /// </summary>
        private async Task ApproveDefectSolution(string signature)
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                var updateRequest = new IssueRequest
                {
                    Status = IssueRequestStatus._5,
                    ApproveSignature = signature,
                };

                await UpdateDefectStatusAsync(updateRequest);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Pops the page only on Yes; comments and images entered here are not sent.
        /// </summary>
        private async Task CancelTransaction()
        {
            var result = await _application.MainPage.DisplayAlert("", "Are you sure you want to cancel?", AppResources.Yes, AppResources.No);
            if (result)
                await _application.MainPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Submission has no signature step: after the delivery check and confirmation it sends
        /// status _4 directly. The delivery check sets and clears IsBusy itself, so the later
        /// IsBusy test sees the cleared value.
        /// </summary>
        private async Task SubmitDefectSolution()
        {
            var DOcount = await GetClosedDeliveryOrderCountByBatchRunId((int)DefectDetails.BatchRunId);
            if (DOcount < 0)
                return;
            if (DOcount > 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "The Selected module is already delivered", AppResources.OK);
                return;
            }

            var result = await _application.MainPage.DisplayAlert("", "Are you sure you want to submit?", AppResources.Yes, AppResources.No);
            if (!result)
                return;

            if (IsBusy)
                return;

            try
            {
                IsBusy = true;

                var updateRequest = new IssueRequest
                {
                    Status = IssueRequestStatus._4,
                };

                await UpdateDefectStatusAsync(updateRequest);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Sets the defect id, SolutionComments as notes and the current user as
        /// AssignedPersonnelId, overwriting those fields on a passed request; a null request is
        /// replaced by a new one. On response code _1 it uploads image contents, shows a success
        /// alert and pops the page; otherwise it shows the server message and the page stays.
        /// Exceptions propagate to the callers, which alert.
        /// </summary>
        public async Task UpdateDefectStatusAsync(IssueRequest issueRequest)
        {
            var loggedInUserId = _application.Person.Id;

            var imageRequests = GetImageRequestModel(loggedInUserId);

            if (imageRequests != null && imageRequests.Count > 0)
            {
                hasImagesToUpload = true;
            }
            else
            {
                hasImagesToUpload = false;
            }

            if (issueRequest == null)
                issueRequest = new IssueRequest();

            issueRequest.Id = DefectDetails.Id;
            issueRequest.Notes = SolutionComments;
            issueRequest.AssignedPersonnelId = loggedInUserId;
            // FileDetails is null rather than an empty list when there is nothing to upload.
            issueRequest.FileDetails = hasImagesToUpload ? imageRequests : null;

            var defectResultModel = await _application.issueClient.UpdateIssueStatusAsync(issueRequest);

            if (defectResultModel != null && defectResultModel.ResponseCode == ResultModelOfIssueRequestResponseCode._1)
            {
                if (hasImagesToUpload)
                {
                    // The upload uses the response's FileDetails rather than the local list
                    // because it needs the ContentManagerId each returned entry carries; the
                    // request sent 0 for every file.
                    await UploadImagesToServer(defectResultModel.ResponseData);
                }

                await Application.Current.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                await Application.Current.MainPage.Navigation.PopAsync();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, defectResultModel?.ResponseMessage, AppResources.OK);
            }
        }

        /// <summary>
        /// Builds one request per image with IsChanged set, each with ContentManagerId 0, file type
        /// _1 and the given personnel id; it returns an empty list, not null, when there are none.
        /// </summary>
        private List<FileUploadRequest> GetImageRequestModel(int? loggedIdUsedId)
        {
            List<FileUploadRequest> imageRequests = new List<FileUploadRequest>();
            if (TransactionImages != null)
            {
                foreach (var item in TransactionImages)
                {
                    if (item.IsChanged)
                    {
                        var fileRequest = new FileUploadRequest
                        {
                            ContentManagerId = 0,
                            FileName = item.FileName,
                            FileType = FileUploadRequestFileType._1,
                            PersonnelId = loggedIdUsedId
                        };

                        imageRequests.Add(fileRequest);
                    }
                }
            }

            return imageRequests;
        }

        /// <summary>
        /// Matches each returned file entry to a local image by FileName and sends that image's hex
        /// string to the content manager. Entries with no matching hex data, or with a
        /// ContentManagerId of 0 or less, are skipped. A failed upload shows its message and skips
        /// the rest; control then returns to UpdateDefectStatusAsync, which continues with its
        /// success alert.
        /// </summary>
        private async Task UploadImagesToServer(IssueRequest responseData)
        {
            if (responseData != null && responseData.FileDetails != null)
            {
                foreach (var image in responseData.FileDetails)
                {
                    var contentManagerId = image.ContentManagerId;
                    // FirstOrDefault yields null when no local image has this name, which the
                    // empty check below skips.
                    var fileHexString = TransactionImages.Where(x => x.FileName == image.FileName).Select(y => y.ImageHexString).FirstOrDefault();

                    if (!string.IsNullOrEmpty(fileHexString))
                    {
                        if (contentManagerId > 0)
                        {
                            var contentResultModel = await _application.contentManagerClient.UpdateContentHexStringAsync(new ContentManagerRequest
                            {
                                ContentManagerId = contentManagerId,
                                FileHexString = fileHexString
                            });

                            if (contentResultModel != null && contentResultModel.ResponseCode == ResultModelOfBooleanResponseCode._1)
                            {
                                continue;
                            }

                            await Application.Current.MainPage.DisplayAlert(AppResources.Error, contentResultModel?.ResponseMessage, AppResources.OK);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the report in the system browser through Xamarin.Essentials. The query string
        /// carries a fixed report id, the project name, the batch run name and the issue number,
        /// with exporttopdf=true; the values are appended as they are. The IsBusy guard ignores
        /// taps while the browser is opening.
        /// </summary>
        private async Task DownloadDefectReportAsync()
        {
            if (IsBusy)
                return;

            IsBusy = true;

            var projectId = (int)_application.SelectedProject?.Id;

            var projectName = _application.SelectedProject?.Name;

            var btrName = DefectDetails?.BatchRunName;

            var issueName = DefectDetails?.IssueNumber;

            await Browser.OpenAsync(_application.ReportViewerBaseUrl + "?ReportID=38&Project="+projectName+"&Module="+btrName+"&Issue_ID="+issueName+"&exporttopdf=true");

            IsBusy = false;
        }

        /// <summary>
        /// Only TransactionImages is touched, so images already on the server cannot be removed
        /// here; a null selection does nothing.
        /// </summary>
        private async Task OnDeleteImage(DefectImageModel imageSelected)
        {
            if (imageSelected != null)
            {
                if (IsBusy)
                    return;
                IsBusy = true;

                RemoveImageFromList(imageSelected);

                IsBusy = false;
            }
        }

        private void RemoveImageFromList(DefectImageModel imageSelected)
        {
            TransactionImages.Remove(imageSelected);
        }

        /// <summary>
        /// Cancel or dismissing the sheet returns a value that matches neither case, so nothing
        /// happens; the empty string is the destruction button title.
        /// </summary>
        private async Task OnAddNewImage()
        {
            var action = await _application.MainPage.DisplayActionSheet(
                "Upload Image",
                AppResources.Cancel,
                "",
                TakeNewImage,
                SelectFromGallery);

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
        /// Three steps in order: camera availability, then permission, then capture. The captured
        /// hex string is stored with IsChanged true so the next status update sends it. The name is
        /// Issue_ followed by a 14-digit local timestamp with second resolution and .png.
        /// </summary>
        private async Task CaptureNewImage()
        {
            if (_cameraService.IsCaptureImageAllowed())
            {
                var requestStatus = await _cameraService.RequestCameraPermission();

                if (requestStatus == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                {
                    var response = await _cameraService.TakeNewImage();

                    var newImage = new DefectImageModel
                    {
                        FileName = "Issue_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png",
                        ImageSourceType = ImageSourceType.HexString,
                        ImageHexString = response,
                        IsChanged = true
                    };

                    TransactionImages.Add(newImage);
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("No Camera Permission", "Permission not granted to take photos", AppResources.OK);
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("No Camera", "No camera available", AppResources.OK);
            }
        }

        /// <summary>
        /// Unlike capture, this path requests no permission and relies only on IsPickImageAllowed;
        /// the picked image is stored the same way as a captured one, with the same name format.
        /// </summary>
        private async Task SelectImageFromGallery()
        {
            if (_cameraService.IsPickImageAllowed())
            {
                var response = await _cameraService.PickImageFromGallery();

                var newImage = new DefectImageModel
                {
                    FileName = "Issue_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png",
                    ImageSourceType = ImageSourceType.HexString,
                    ImageHexString = response,
                    IsChanged = true
                };

                TransactionImages.Add(newImage);
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("No Permission", "Permission not granted to pick photos", AppResources.OK);
            }
        }

        /// <summary>
        /// Returns the list count on success, 0 when the list is null or the server returns a code
        /// other than _1 (after an alert), and -1 when the call throws. Callers stop silently on
        /// -1, block the action above 0 and continue on 0. It sets IsBusy itself and clears it on
        /// every exit.
        /// </summary>
        public async Task<int> GetClosedDeliveryOrderCountByBatchRunId(int batchRunId)
        {
            int count = 0;

            try
            {
                IsBusy = true;

                var deliveryOrderResultModel = await _application.saleOrderClient.GetClosedDeliveryOrdersByBatchRunIdAsync(batchRunId);

                if (deliveryOrderResultModel != null && deliveryOrderResultModel.ResponseCode == ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                {
                    if(deliveryOrderResultModel.ResponseData == null)
                    {
                        return count;
                    }

                    count = deliveryOrderResultModel.ResponseData.Count;
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Error, deliveryOrderResultModel?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                count = -1;
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }

            return count;
        }

        #endregion Private Methods
    }
}
