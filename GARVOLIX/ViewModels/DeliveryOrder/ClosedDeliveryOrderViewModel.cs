/*
 * Backs a screen for viewing and closing an existing delivery order for the project held in the
 * App object. The constructor wires the commands and queues the loading on the main thread:
 * main-contractor personnel first, then supervisors, then the order itself. The order's assigned
 * personnel and issuer are looked up in the two lists just loaded. The loaders and most commands
 * share the IsBusy flag: each returns at once if it is set and clears it in finally. Saving builds
 * one request from DeliveryOrderModel and sends it either as a close, for main contractors, or as
 * a status update, and a signature arriving through MessagingCenter rides along.
 */
using MvvmHelpers;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using GARVOLIX.Views.DeliveryOrder;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    public class ClosedDeliveryOrderViewModel : BaseViewModel
    {
        /// <summary>
        /// Source of the API clients, the signed-in person, the selected project, the report base
        /// URL and the MainPage used for every alert and navigation.
        /// </summary>
        App _application;
        /// <summary>
        /// Id of the order to show; only a value above zero makes initialization call
        /// GetDeliveryOrderById.
        /// </summary>
        private readonly int deliveryOrderId;
        private bool hasImagesToUpload;
        /// <summary>
        /// Resolved once in the constructor from the app's user type. It sets the two contractor
        /// flags and decides whether a save closes or updates the order.
        /// </summary>
        private UserType role;
        private AddDeliveryOrderModel deliveryOrder;
        private SaleOrderModel _selectedProject;
        /// <summary>
        /// IsClosed and IsSubmitted are always set as opposites after a load, from whether the
        /// loaded status is Closed.
        /// </summary>
        private bool _isClosed;
        private bool _isSubmitted;
        /// <summary>
        /// IsMainContractor and IsNotMainContractor are set as opposites in InitializeAsync from
        /// the role.
        /// </summary>
        private bool _isMainContractor;
        private bool _isNotMainContractor;
        public AddDeliveryOrderModel DeliveryOrderModel
        {
            get => deliveryOrder;
            set => SetProperty(ref deliveryOrder, value);
        }
        public SaleOrderModel SelectedProject { get { return _selectedProject; } set { SetProperty(ref _selectedProject, value); } }
        public bool IsClosed
        {
            get { return _isClosed; }
            set { SetProperty(ref _isClosed, value); }
        }
        public bool IsSubmitted
        {
            get { return _isSubmitted; }
            set { SetProperty(ref _isSubmitted, value); }
        }
        public bool IsMainContractor
        {
            get { return _isMainContractor; }
            set { SetProperty(ref _isMainContractor, value); }
        }
        public bool IsNotMainContractor
        {
            get { return _isNotMainContractor; }
            set { SetProperty(ref _isNotMainContractor, value); }
        }
        public ICommand SaveDeliveryOrderCommand { get; private set; }
        public ICommand CancelDeliveryOrderCommand { get; private set; }
        public ICommand SubmitDeliveryOrderCommand { get; private set; }
        public ICommand AttachModuleCommand { get; private set; }
        public ICommand DeliveryRecievedSignCommand { get; private set; }
        public ICommand DownloadDOReportCommand { get; set; }
        /// <summary>
        /// Requires Application.Current to be the App and its SelectedProject to be set, since
        /// InitializeAsync reads the project's Id without a null check. The commands are created
        /// before InitializeAsync runs.
        /// </summary>
        public ClosedDeliveryOrderViewModel(int deliveryOrderId)
        {
            _application = Application.Current as App;
            this.deliveryOrderId = deliveryOrderId;
            this.role = Common.GetUserRole(_application.UserType);

            // The handlers are async lambdas, so Execute returns as soon as the first await
            // yields. Overlapping taps are turned away by the IsBusy checks inside most of the
            // called methods.
            this.CancelDeliveryOrderCommand = new Command(async () => await this.OnCancelDeliveryOrder());
            this.SubmitDeliveryOrderCommand = new Command(async () => await this.OnSubmitDeliveryOrder());
            this.AttachModuleCommand = new Command(async () => await this.OnAddModuleToDO());
            this.DeliveryRecievedSignCommand = new Command(async () => await this.OnSignOffDeliveryOrderCommand());
            this.DownloadDOReportCommand = new Command(async () => await this.DownloadDOReportAsync());

            this.InitializeAsync();
        }
        private void InitializeAsync()
        {
            // A fresh model is seeded with the project's id and names and with the signed-in
            // person as issuer. A successful load later overwrites these fields with the stored
            // order.
            this.DeliveryOrderModel = new AddDeliveryOrderModel();
            this.SelectedProject = _application.SelectedProject;
            this.DeliveryOrderModel.SalesOrderId = this.SelectedProject.Id;
            this.DeliveryOrderModel.SalesOrderName = this.SelectedProject.Name;
            this.DeliveryOrderModel.CustomerName = this.SelectedProject.CustomerName;
            this.DeliveryOrderModel.DeliveryIssuedById = _application.Person?.Id;
            this.IsMainContractor = this.role == UserType.mainContractor;
            this.IsNotMainContractor = !this.IsMainContractor;
            // Default remarks text. It survives a load unless the loaded order carries attached
            // modules, because GetDeliveryOrderById returns before reading remarks when it has
            // none.
            this.DeliveryOrderModel.ContractorRemarks = "Received the above goods in good order & condition";
            // The loads are queued to the main thread, and the constructor returns before they
            // finish. They run strictly in sequence for two reasons: each loader returns at once
            // if IsBusy is still set, and GetDeliveryOrderById matches its personnel ids against
            // the lists the first two calls fill.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await this.GetMainContractorsAsync();
                await this.GetSupervisorsAsync();
                if (this.deliveryOrderId > 0)
                {
                    await this.GetDeliveryOrderById();
                }
            });
        }
        /// <summary>
        /// Fills MainConPersonnels with the people returned for a qualification name built from the
        /// project name.
        /// </summary>
        public async Task GetMainContractorsAsync()
        {
            if (this.IsBusy)
                return;
            try
            {
                this.IsBusy = true;
                // Clearing first means a failed or empty response leaves the list empty.
                this.DeliveryOrderModel.MainConPersonnels.Clear();
                // Example: a project named " Tower A " gives "tower a + main con", while a blank
                // name gives " + main con".
                string qualificationName = (!string.IsNullOrWhiteSpace(SelectedProject.Name) ? SelectedProject.Name.Trim().ToLower() : "") + " + main con";
                ResultModelOfListOfPersonnelDetailModel result = await _application.PersonClient.GetPersonnelsByQualificationNameAsync(qualificationName);
                // Only response code _1 counts as success. Any other code, or a null result, shows
                // the server message, which is null when the result itself is null.
                if (result != null && result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    ObservableRangeCollection<PersonnelModel> personnels = new ObservableRangeCollection<PersonnelModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // Entries with neither a first nor a last name, or without a positive
                        // personnel id, are skipped. A one-part name yields a stray space, e.g.
                        // "Ann ".
                        if (string.IsNullOrWhiteSpace(item.FirstName) && string.IsNullOrWhiteSpace(item.LastName))
                            continue;
                        if (item.PersonnelId == null || (item.PersonnelId != null && item.PersonnelId <= 0))
                            continue;
                        personnels.Add(new PersonnelModel()
                        {
                            Id = item.PersonnelId.Value,
                            UserName = item.FirstName + " " + item.LastName
                        });
                    }
                    // ReplaceRange swaps in the built list in one operation, so bound views
                    // refresh once.
                    this.DeliveryOrderModel.MainConPersonnels.ReplaceRange(personnels);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Clearing IsBusy before awaiting the alert keeps the busy state off while the
                // alert is open; finally clears it again either way.
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        /// <summary>
        /// Same flow as GetMainContractorsAsync, but the supervisor query needs no project name. It
        /// fills Supervisors, which later backs SelectedSupervisor and the issuer check in
        /// ValidateForm.
        /// </summary>
        public async Task GetSupervisorsAsync()
        {
            if (this.IsBusy)
                return;
            try
            {
                this.IsBusy = true;
                this.DeliveryOrderModel.Supervisors.Clear();
                ResultModelOfListOfPersonnelDetailModel result = await _application.PersonClient.GetGARVOLIXSupervisorsAsync();
                if (result != null && result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    ObservableRangeCollection<PersonnelModel> personnels = new ObservableRangeCollection<PersonnelModel>();
                    foreach (var item in result.ResponseData)
                    {
                        if (string.IsNullOrWhiteSpace(item.FirstName) && string.IsNullOrWhiteSpace(item.LastName))
                            continue;
                        if (item.PersonnelId == null || (item.PersonnelId != null && item.PersonnelId <= 0))
                            continue;
                        personnels.Add(new PersonnelModel()
                        {
                            Id = item.PersonnelId.Value,
                            UserName = item.FirstName + " " + item.LastName
                        });
                    }
                    this.DeliveryOrderModel.Supervisors.ReplaceRange(personnels);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        /// <summary>
        /// Loads the stored order and copies it field by field into DeliveryOrderModel, creating
        /// the model if it is missing.
        /// </summary>
        public async Task GetDeliveryOrderById()
        {
            if (this.IsBusy)
                return;
            try
            {
                this.IsBusy = true;
                var projectId = this._application.SelectedProject?.Id;
                // With no selected project, 0 is sent as the project id. Person.Id must have a
                // value; otherwise the exception lands in the catch below and is shown as an
                // alert.
                var result = await _application.saleOrderClient.GetDeliveryOrderByIdAsync(projectId ?? 0, this.deliveryOrderId, _application.Person.Id.Value);
                if (result != null && result.ResponseCode == ResultModelOfDeliveryOrderModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    if (this.DeliveryOrderModel == null)
                        this.DeliveryOrderModel = new AddDeliveryOrderModel();
                    this.DeliveryOrderModel.Id = result.ResponseData.Id;
                    this.DeliveryOrderModel.SalesOrderId = result.ResponseData.SalesOrderId;
                    this.DeliveryOrderModel.SalesOrderName = result.ResponseData.SalesOrderName;
                    this.DeliveryOrderModel.CustomerName = result.ResponseData.CustomerName;
                    // Personnel and issuer are resolved against the already loaded lists by id. An
                    // id absent from those lists leaves the selection, and the display name
                    // derived from it, null.
                    this.DeliveryOrderModel.SelectedPersonnel = this.DeliveryOrderModel.MainConPersonnels.Where(x => x.Id == result.ResponseData.AssignedPersonnelId).FirstOrDefault();
                    this.DeliveryOrderModel.SelectedSupervisor = this.DeliveryOrderModel.Supervisors.Where(x => x.Id == result.ResponseData.DeliveryIssuedById).FirstOrDefault();
                    this.DeliveryOrderModel.AssignedpersonnelName = this.DeliveryOrderModel.SelectedPersonnel?.UserName;
                    this.DeliveryOrderModel.DeliveryIssuedBy = this.DeliveryOrderModel.SelectedSupervisor?.UserName;
                    this.DeliveryOrderModel.DeliveryNumber = result.ResponseData.DeliveryNumber;
                    // The status must be present. A null status throws and is reported through the
                    // catch, leaving the fields after this point unset.
                    this.DeliveryOrderModel.Status = (DeliveryOrderStatus)result.ResponseData.Status.Value;
                    this.DeliveryOrderModel.PrimeMoverNumber = result.ResponseData.PrimeMoverNumber;
                    this.DeliveryOrderModel.TrailerNumber = result.ResponseData.TrailerNumber;
                    this.DeliveryOrderModel.Notes = result.ResponseData.Notes;
                    this.DeliveryOrderModel.ReceivedByName = result.ResponseData.ReceivedBy;
                    // Example: a loaded status of Closed gives IsClosed true and IsSubmitted
                    // false; any other status gives the reverse.
                    this.IsClosed = this.DeliveryOrderModel.Status == DeliveryOrderStatus.Closed;
                    this.IsSubmitted = !this.IsClosed;
                    if (result.ResponseData.DeliveryDate != null)
                        this.DeliveryOrderModel.DeliveryDate = result.ResponseData.DeliveryDate.Value.DateTime;
                    if (result.ResponseData.TrailerTimeEnter != null)
                        this.DeliveryOrderModel.TrailerTimeEnter = result.ResponseData.TrailerTimeEnter.Value.TimeOfDay;
                    if (result.ResponseData.TrailerTimeLeft != null)
                        this.DeliveryOrderModel.TrailerTimeLeft = result.ResponseData.TrailerTimeLeft.Value.TimeOfDay;
                    if (result.ResponseData.TimeArrivedAtSite != null)
                        this.DeliveryOrderModel.TimeArrivedAtSite = result.ResponseData.TimeArrivedAtSite.Value.TimeOfDay;
                    this.DeliveryOrderModel.CreatedByName = result.ResponseData.CreatedByName;
                    if (result.ResponseData.CreatedDate != null)
                        this.DeliveryOrderModel.CreatedDate = result.ResponseData.CreatedDate.Value.DateTime;
                    if (this.DeliveryOrderModel.AttachedBatchRuns == null)
                        this.DeliveryOrderModel.AttachedBatchRuns = new ObservableRangeCollection<BatchRunModel>();
                    // With no attached runs the method ends here. The attached list keeps what it
                    // had, and ContractorRemarks keeps the text set during initialization.
                    if (result.ResponseData?.AttachedBatchRuns == null)
                        return;
                    List<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns = new List<DeliveryOrderBatchRunModel>();
                    foreach (var item in result.ResponseData?.AttachedBatchRuns)
                    {
                        // Runs without a name or without a positive id are dropped.
                        if (string.IsNullOrWhiteSpace(item.BatchRunName))
                            continue;
                        if (item.BatchRunId == null || (item.BatchRunId != null && item.BatchRunId <= 0))
                            continue;
                        DeliveryOrderBatchRunModel deliveryOrderBatchRunModel = new DeliveryOrderBatchRunModel()
                        {
                            BatchRunId = item.BatchRunId.Value,
                            BatchRunName = item.BatchRunName,
                            DeliveryOrderId = item.DeliveryOrderId,
                            DeliveryOrderNumber = item.DeliveryOrderNumber,
                            HasDeliveryOrder = item.DeliveryOrderId > 0 && item.DeliveryOrderId != this.DeliveryOrderModel.Id,
                            ChecklistCount = item.ChecklistCount ?? 0
                        };
                        // HasDeliveryOrder marks runs tied to some other delivery order. For
                        // example, with this order's Id 12, a run carrying DeliveryOrderId 7 is
                        // greyed, while one carrying 12 or 0 is not.
                        if (deliveryOrderBatchRunModel.HasDeliveryOrder)
                        {
                            deliveryOrderBatchRunModel.BGColor = Color.FromHex("c3c3c3");
                        }
                        deliveryOrderBatchRuns.Add(deliveryOrderBatchRunModel);
                    }
                    this.BindDeliveryOrderModules(deliveryOrderBatchRuns);
                    // Remarks come from the last content entry of update type _2. That is the type
                    // AddUpdateDeliveryOrderAsync sends when a main contractor closes the order
                    // with these remarks as Notes. With no such entry, the remarks become null.
                    this.DeliveryOrderModel.ContractorRemarks = result.ResponseData.Content?.LastOrDefault(x => x.ContentUpdateType == DeliveryOrderContentModelContentUpdateType._2)?.Notes;
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        /// <summary>
        /// Checks run in the order main contractor, attached modules, then issuer. The first
        /// failure shows its own alert and returns false, so at most one message appears per
        /// attempt. A selection counts as missing when it is null or its Id is zero or below.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            var validation = true;
            if (this.DeliveryOrderModel.SelectedPersonnel == null || (this.DeliveryOrderModel.SelectedPersonnel?.Id <= 0))
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a main contractor", AppResources.OK);
                return false;
            }
            if (this.DeliveryOrderModel.AttachedBatchRuns == null || this.DeliveryOrderModel.AttachedBatchRuns?.Count <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please attach at-least one module", AppResources.OK);
                return false;
            }
            if (this.DeliveryOrderModel.SelectedSupervisor == null || (this.DeliveryOrderModel.SelectedSupervisor?.Id <= 0))
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please fill Delivery Issued by field ", AppResources.OK);
                return false;
            }
            return validation;
        }

        /// <summary>
        /// Opens the signature pad modally for a delivery-received signature, setting NavigatingTo
        /// to the pad's name first. The signature comes back only through the message handled in
        /// SubscribeEvents.
        /// </summary>
        private async Task OnSignOffDeliveryOrderCommand()
        {
            _application.NavigatingTo = nameof(SignaturePadView);
            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.DeliveryOrderReceived), true);
        }
        /// <summary>
        /// Asks for confirmation and, on yes, pops this page without saving anything.
        /// </summary>
        private async Task OnCancelDeliveryOrder()
        {
            if (this.IsBusy)
                return;
            try
            {
                var answer = await _application.MainPage.DisplayAlert("", "Are you sure you want to cancel?", AppResources.Yes, AppResources.No);
                if (!answer)
                    return;
                await _application.MainPage.Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        /// <summary>
        /// Sets the status to Draft before the shared save, after the same confirmation and
        /// validation as submit.
        /// </summary>
        private async Task OnSaveAsDraftClicked()
        {
            if (this.IsBusy)
                return;
            try
            {
                var answer = await _application.MainPage.DisplayAlert("", "Are you sure you want to save?", AppResources.Yes, AppResources.No);
                if (!answer)
                    return;
                // Busy is raised only after the user confirms, so validation alerts and the save
                // run under it. Finally clears it on every path, including a failed validation.
                this.IsBusy = true;
                var validate = await this.ValidateForm();
                if (!validate)
                    return;
                this.DeliveryOrderModel.Status = DeliveryOrderStatus.Draft;
                await this.AddUpdateDeliveryOrderAsync();
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        /// <summary>
        /// Same as the draft path, but it leaves Status as loaded, so only the role branch in
        /// AddUpdateDeliveryOrderAsync decides what is sent.
        /// </summary>
        private async Task OnSubmitDeliveryOrder()
        {
            if (this.IsBusy)
                return;
            try
            {
                var answer = await _application.MainPage.DisplayAlert("", "Are you sure you want to submit?", AppResources.Yes, AppResources.No);
                if (!answer)
                    return;
                this.IsBusy = true;
                var validate = await this.ValidateForm();
                if (!validate)
                    return;
                await this.AddUpdateDeliveryOrderAsync();
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// Does not touch IsBusy itself. Its callers hold it, and their catch blocks show any
        /// exception raised here, such as from a missing SalesOrderId. It reads
        /// SelectedPersonnel.Id directly, which ValidateForm has checked beforehand.
        /// </summary>
        public async Task AddUpdateDeliveryOrderAsync()
        {
            var userId = _application.Person.Id;
            DeliveryOrderRequest deliveryOrderRequest = new DeliveryOrderRequest()
            {
                Id = this.DeliveryOrderModel.Id,
                SalesOrderId = this.DeliveryOrderModel.SalesOrderId,
                SalesOrderName = this.DeliveryOrderModel.SalesOrderName,
                AssignedPersonnelId = this.DeliveryOrderModel.SelectedPersonnel.Id,
                DeliveryDate = this.DeliveryOrderModel.DeliveryDate,
                DeliveryIssuedById = this.DeliveryOrderModel.SelectedSupervisor?.Id,
                DeliveryIssuedBy = this.DeliveryOrderModel.DeliveryIssuedBy,
                DeliveryNumber = this.DeliveryOrderModel.DeliveryNumber,
                Notes = this.DeliveryOrderModel.Notes,
                AttachedBatchRunIds = null,
                PrimeMoverNumber = this.DeliveryOrderModel.PrimeMoverNumber,
                TrailerNumber = this.DeliveryOrderModel.TrailerNumber,
                TrailerTimeEnter = this.DeliveryOrderModel.TrailerTimeEnterDateTime,
                TrailerTimeLeft = this.DeliveryOrderModel.TrailerTimeLeftDateTime,
                TimeArrivedAtSite = this.DeliveryOrderModel.TimeArrivedAtSiteDateTime,
                UpdateById = userId,
                DeliveryRecievedSignature = this.DeliveryOrderModel.DeliveryRecievedSignature,
                ReceivedBy = this.DeliveryOrderModel.ReceivedByName
            };
            var request = deliveryOrderRequest;
            // Attached runs are sent as their ids; for example, runs 4 and 9 give [4, 9]. An empty
            // or missing list is sent as null.
            if (this.DeliveryOrderModel.AttachedBatchRuns == null || this.DeliveryOrderModel.AttachedBatchRuns?.Count <= 0)
                request.AttachedBatchRunIds = null;
            else
                request.AttachedBatchRunIds = this.DeliveryOrderModel.AttachedBatchRuns.Select(x => x.id).ToList();
            ResultModelOfInt32 result;
            // A main contractor closes the order: their remarks replace Notes, and status and
            // content type are fixed to _3 and _2. Everyone else sends an update with the model's
            // current status cast across and content type _1.
            if (this.role == UserType.mainContractor)
            {
                request.Notes = this.DeliveryOrderModel.ContractorRemarks;
                request.Status = DeliveryOrderRequestStatus._3;
                request.ContentUpdateType = DeliveryOrderRequestContentUpdateType._2;
                result = await _application.saleOrderClient.CloseDeliveryOrderAsync(this.DeliveryOrderModel.SalesOrderId.Value, request);
            }
            else
            {
                request.Status = (DeliveryOrderRequestStatus)this.DeliveryOrderModel.Status;
                request.ContentUpdateType = DeliveryOrderRequestContentUpdateType._1;
                result = await _application.saleOrderClient.UpdateDeliveryOrderAsync(this.DeliveryOrderModel.SalesOrderId.Value, request);
            }
            // On success, a confirmation is shown and the page is popped. On failure, the page
            // stays open with the server message.
            if (result != null && result.ResponseCode == ResultModelOfInt32ResponseCode._1)
            {
                await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                await _application.MainPage.Navigation.PopAsync();
            }
            else
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
            }
        }

        /// <summary>
        /// Fetches the selected project's deliverable modules and hands them to the
        /// DOModuleSelectionPage popup, pre-selecting those already attached to this order.
        /// </summary>
        private async Task OnAddModuleToDO()
        {
            if (this.IsBusy)
                return;
            try
            {
                this.IsBusy = true;
                var projectId = this.SelectedProject.Id;
                var result = await _application.saleOrderClient.GetDeliveryRequestModulesBySalesIdAsync(projectId.Value);
                if (result != null && result.ResponseCode == ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    ObservableRangeCollection<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns = new ObservableRangeCollection<DeliveryOrderBatchRunModel>();
                    foreach (var item in result.ResponseData)
                    {
                        if (string.IsNullOrWhiteSpace(item.BatchRunName))
                            continue;
                        if (item.BatchRunId == null || (item.BatchRunId != null && item.BatchRunId <= 0))
                            continue;
                        // A missing requested delivery date becomes DateTime.MinValue.
                        var deliveryOrderBatchRunModel = new DeliveryOrderBatchRunModel()
                        {
                            BatchRunId = item.BatchRunId.Value,
                            BatchRunName = item.BatchRunName,
                            DeliveryOrderId = item.DeliveryOrderId,
                            DeliveryOrderNumber = item.DeliveryOrderNumber,
                            HasDeliveryOrder = item.DeliveryOrderId > 0 && item.DeliveryOrderId != this.DeliveryOrderModel?.Id,
                            RequestedDeliveryDate = item.RequestedDeliveryDate != null ? item.RequestedDeliveryDate.Value.DateTime : DateTime.MinValue
                        };
                        // A run is offered as requested only when it is not tied to another
                        // delivery order; runs tied elsewhere are also greyed.
                        deliveryOrderBatchRunModel.IsRequested = !deliveryOrderBatchRunModel.HasDeliveryOrder;
                        if (deliveryOrderBatchRunModel.HasDeliveryOrder)
                        {
                            deliveryOrderBatchRunModel.BGColor = Color.FromHex("c3c3c3");
                        }
                        // Pre-selection matches the run's BatchRunId against the ids of the
                        // BatchRunModel entries in AttachedBatchRuns.
                        if (this.DeliveryOrderModel.AttachedBatchRuns.Any(x => x.id == deliveryOrderBatchRunModel.BatchRunId))
                            deliveryOrderBatchRunModel.IsSelected = true;
                        deliveryOrderBatchRuns.Add(deliveryOrderBatchRunModel);
                    }
                    await PopupNavigation.Instance.PushAsync(new DOModuleSelectionPage(deliveryOrderBatchRuns));
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// Stores the signature string that SignaturePadViewModel sends under
        /// "DeliveryOrderReceivedSignature". Blank strings are ignored, so an earlier signature is
        /// kept. The stored value goes out as DeliveryRecievedSignature on the next save.
        /// </summary>
        public void SubscribeEvents()
        {
            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "DeliveryOrderReceivedSignature", (sender, args) =>
            {
                if (!string.IsNullOrWhiteSpace(args))
                {
                    this.DeliveryOrderModel.DeliveryRecievedSignature = args;
                }
            });
        }
        /// <summary>
        /// Removes that handler. Pair it with each SubscribeEvents call so this view model stops
        /// receiving signatures afterwards.
        /// </summary>
        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "DeliveryOrderReceivedSignature");
        }

        /// <summary>
        /// Rebuilds AttachedBatchRuns from the loaded runs, each with ClosedCount 1 and with level
        /// and zone parsed from its name. A null list just leaves the collection empty.
        /// </summary>
        private void BindDeliveryOrderModules(List<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns)
        {
            this.DeliveryOrderModel.AttachedBatchRuns.Clear();
            if (deliveryOrderBatchRuns == null)
                return;
            foreach (var item in deliveryOrderBatchRuns)
            {
                var module = new BatchRunModel() { id = item.BatchRunId.Value, name = item.BatchRunName, ClosedCount = 1, ChecklistCount = item.ChecklistCount };
                GetZoneLevelFromModuleName(ref module);
                this.DeliveryOrderModel.AttachedBatchRuns.Add(module);
            }
        }
        /// <summary>
        /// Example: "F3-Z2-A" splits into "f3", "z2" and "a", giving level "3" and zone "2". Every
        /// 'f' in the first part and every 'z' in the second are removed. Names with fewer than two
        /// dash-separated parts get no level or zone.
        /// </summary>
        private void GetZoneLevelFromModuleName(ref BatchRunModel module)
        {
            var nameSplitArray = module.name?.ToLower().Split('-');
            if (nameSplitArray == null || (nameSplitArray != null && nameSplitArray.Length < 2))
                return;
            var level = nameSplitArray[0].Replace("f", "");
            var zone = nameSplitArray[1].Replace("z", "");
            module.Level = level;
            module.Zone = zone;
        }

        /// <summary>
        /// Opens this order's report as a PDF in the system browser, passing the project id and the
        /// order's Id as query parameters. It requires a selected project with an id.
        /// </summary>
        private async Task DownloadDOReportAsync()
        {
            if (this.IsBusy)
                return;
            this.IsBusy = true;
            var projectId = this._application.SelectedProject?.Id;
            var doId = this.DeliveryOrderModel.Id;
            var url = $"{_application.ReportViewerBaseUrl}?ReportID=34&Project={projectId.Value}&DO_No={doId}&exporttopdf=true";
            await Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
            this.IsBusy = false;
        }
    }
}
