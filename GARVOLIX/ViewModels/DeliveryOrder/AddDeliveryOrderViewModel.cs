/*
 * Drives the screen for creating a delivery order, or editing a saved draft, against the sale
 * order currently selected in the app. Construction seeds the form from the selected project and
 * the current person. It then loads, on the main thread and in order, the main-contractor list,
 * the supervisor list and, for a draft, the saved order, whose ids are matched against those
 * lists. Modules are chosen in a popup and come back through MessagingCenter, after which their
 * status rewrites the notes. Save and submit validate, set the status and send one add-or-update
 * request, while a shared IsBusy flag makes handlers return while another runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using GARVOLIX.Views.DeliveryOrder;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    /// <summary>
    /// Keeps one AddDeliveryOrderModel bound to the view; the loaders and handlers read and write
    /// that instance, and only GetDeliveryOrderById may create a new one, when the field is null.
    /// </summary>
    public class AddDeliveryOrderViewModel : BaseViewModel
    {
        /// <summary>
        /// Captured once in the constructor; the service clients, selected project, current person
        /// and the MainPage used for every alert and navigation call all come from it.
        /// </summary>
        App _application;
        /// <summary>
        /// Together with deliveryOrderChangeAction this decides whether a saved order is loaded:
        /// only the Draft action with an id above zero triggers GetDeliveryOrderById, and anything
        /// else starts a blank form.
        /// </summary>
        private readonly int deliveryOrderId;
        private readonly DeliveryOrderChangeAction deliveryOrderChangeAction;
        private bool hasImagesToUpload;
        private AddDeliveryOrderModel deliveryOrder;
        private SaleOrderModel _selectedProject;
        #region Properties
        public AddDeliveryOrderModel DeliveryOrderModel
        {
            get => deliveryOrder;
            set
            {
                SetProperty(ref deliveryOrder, value);
            }
        }

        public SaleOrderModel SelectedProject
        {
            get => _selectedProject;
            set
            {
                SetProperty(ref _selectedProject, value);
            }
        }

        /// <summary>
        /// True for the Draft action whatever the id, so a Draft opened with id 0 reports true
        /// while loading nothing.
        /// </summary>
        public bool IsDraft
        {
            get
            {
                return deliveryOrderChangeAction == DeliveryOrderChangeAction.Draft;
            }
        }

        #endregion

        #region Command
        public ICommand SaveDeliveryOrderCommand { get; private set; }
        public ICommand CancelDeliveryOrderCommand { get; private set; }
        public ICommand SubmitDeliveryOrderCommand { get; private set; }
        public ICommand AttachModuleCommand { get; private set; }
        public ICommand DeliveryIssueSignCommand { get; private set; }
        #endregion

        /// <summary>
        /// Commands are created before initialization so they exist when the view binds; each one
        /// wraps an async handler, and the handlers catch their own exceptions, except the sign-off
        /// handler.
        /// </summary>
        public AddDeliveryOrderViewModel(int deliveryOrderId, DeliveryOrderChangeAction deliveryOrderChangeAction)
        {
            _application = Application.Current as App;
            this.deliveryOrderId = deliveryOrderId;
            this.deliveryOrderChangeAction = deliveryOrderChangeAction;
            CancelDeliveryOrderCommand = new Command(async () => await OnCancelDeliveryOrder());
            SaveDeliveryOrderCommand = new Command(async () => await OnSaveAsDraftClicked());
            SubmitDeliveryOrderCommand = new Command(async () => await OnSubmitDeliveryOrder());
            AttachModuleCommand = new Command(async () => await OnAddModuleToDO());
            DeliveryIssueSignCommand = new Command(async () => await OnSignOffCommand());
            // Returns synchronously; the network loads are queued to the main thread, so the
            // constructor finishes with only the project fields and issuer id filled in.
            InitializeAsync();
        }

        private void InitializeAsync()
        {
            DeliveryOrderModel = new AddDeliveryOrderModel();
            // Requires a selected project; a null one makes the next line throw a
            // NullReferenceException out of the constructor.
            SelectedProject = _application.SelectedProject;
            DeliveryOrderModel.SalesOrderId = SelectedProject.Id;
            DeliveryOrderModel.SalesOrderName = SelectedProject.Name;
            DeliveryOrderModel.CustomerName = SelectedProject.CustomerName;
            // Pre-filling the issuer with the current person's id lets GetSupervisorsAsync
            // preselect that person once the supervisor list arrives; a null person leaves it null
            // and nothing is preselected.
            DeliveryOrderModel.DeliveryIssuedById = _application.Person?.Id;
            // The loads run one after another. Each loader exits at once if IsBusy is set and
            // clears it in finally, so awaiting them in sequence lets every one run. The draft
            // load comes last because it matches saved ids against both lists.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetMainContractorsAsync();
                await GetSupervisorsAsync();
                if (deliveryOrderChangeAction == DeliveryOrderChangeAction.Draft && deliveryOrderId > 0)
                {
                    await GetDeliveryOrderById();
                }
                else
                {
                    // New orders start with this default note; GetModuleStatus writes the same
                    // text when the attached modules report no status rows.
                    DeliveryOrderModel.Notes = "Refer to checklist";
                }
            });
        }

        /// <summary>
        /// Fetches personnel whose qualification name is built from the project name. It keeps only
        /// entries with some name and a positive id, then swaps them into MainConPersonnels in a
        /// single ReplaceRange call.
        /// </summary>
        public async Task GetMainContractorsAsync()
        {

            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // Cleared before the request, so a failed or empty response leaves the picker
                // empty rather than showing the previous list.
                DeliveryOrderModel.MainConPersonnels.Clear();
                // A project named " Tower A " gives "tower a + main con"; a blank or
                // whitespace-only name gives " + main con".
                string qualificationText = (!string.IsNullOrWhiteSpace(SelectedProject.Name) ? SelectedProject.Name.Trim().ToLower() : "") + " + main con";
                var result = await _application.PersonClient.GetPersonnelsByQualificationNameAsync(qualificationText);
                // Only the ._1 response code fills the list; a null result or any other code shows
                // the server message, which is null when the result itself is null.
                if (result != null && result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                {
                    // A null payload returns early with the list already cleared and no alert
                    // shown.
                    if (result.ResponseData == null)
                        return;
                    ObservableRangeCollection<PersonnelModel> personnels = new ObservableRangeCollection<PersonnelModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // Rows with both names blank, or without a positive PersonnelId, are
                        // dropped; a row with only a first name "Ann" and a null last name still
                        // gets UserName "Ann " with a trailing space.
                        if (string.IsNullOrWhiteSpace(item.FirstName) && string.IsNullOrWhiteSpace(item.LastName))
                            continue;
                        if (item.PersonnelId == null || item.PersonnelId <= 0)
                            continue;
                        personnels.Add(new PersonnelModel { Id = item.PersonnelId.Value, UserName = item.FirstName + " " + item.LastName });
                    }

                    DeliveryOrderModel.MainConPersonnels.ReplaceRange(personnels);

                    // Reselects the assigned contractor for a draft when the model already holds
                    // an AssignedPersonnelId; FirstOrDefault leaves the selection null if that id
                    // is not in the new list.
                    if (deliveryOrderChangeAction == DeliveryOrderChangeAction.Draft && deliveryOrderId > 0 && DeliveryOrderModel.AssignedPersonnelId > 0)
                    {
                        DeliveryOrderModel.SelectedPersonnel = DeliveryOrderModel.MainConPersonnels.Where(x => x.Id == DeliveryOrderModel.AssignedPersonnelId).FirstOrDefault();
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Clears the flag before the alert so it is down while the dialog waits; finally
                // clears it again either way.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }

        }
        /// <summary>
        /// Uses the same filtering and single-replace pattern as the contractor loader, but calls
        /// the supervisor endpoint, which takes no project input.
        /// </summary>
        public async Task GetSupervisorsAsync()
        {

            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                DeliveryOrderModel.Supervisors.Clear();
                var result = await _application.PersonClient.GetGARVOLIXSupervisorsAsync();
                if (result != null && result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    var personnels = new ObservableRangeCollection<PersonnelModel>();
                    foreach (var item in result.ResponseData)
                    {
                        if (string.IsNullOrWhiteSpace(item.FirstName) && string.IsNullOrWhiteSpace(item.LastName))
                            continue;
                        if (item.PersonnelId == null || item.PersonnelId <= 0)
                            continue;
                        personnels.Add(new PersonnelModel { Id = item.PersonnelId.Value, UserName = item.FirstName + " " + item.LastName });
                    }
                    DeliveryOrderModel.Supervisors.ReplaceRange(personnels);

                    // Preselects the supervisor matching DeliveryIssuedById, which the constructor
                    // set to the current person; a null id skips this, and an id missing from the
                    // list yields a null selection.
                    if (DeliveryOrderModel.DeliveryIssuedById > 0)
                    {
                        DeliveryOrderModel.SelectedSupervisor = DeliveryOrderModel.Supervisors.Where(x => x.Id == DeliveryOrderModel.DeliveryIssuedById).FirstOrDefault();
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
        /// Copies a saved order into the existing model field by field. It resolves the contractor
        /// and supervisor by id against the lists already loaded, so it must run after both loaders
        /// or those selections come back null.
        /// </summary>
        public async Task GetDeliveryOrderById()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // Throws InvalidOperationException when there is no project or project id, and the
                // next line does the same for a missing person id; the catch below turns either
                // into an alert.
                int salesOrderId = (_application.SelectedProject?.Id).Value;
                var result = await _application.saleOrderClient.GetDeliveryOrderByIdAsync(salesOrderId, deliveryOrderId, _application.Person.Id.Value);
                if (result != null && result.ResponseCode == ResultModelOfDeliveryOrderModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    if (DeliveryOrderModel == null)
                        DeliveryOrderModel = new AddDeliveryOrderModel();
                    DeliveryOrderModel.Id = result.ResponseData.Id;
                    DeliveryOrderModel.SalesOrderId = result.ResponseData.SalesOrderId;
                    DeliveryOrderModel.SalesOrderName = result.ResponseData.SalesOrderName;
                    DeliveryOrderModel.CustomerName = result.ResponseData.CustomerName;
                    DeliveryOrderModel.SelectedPersonnel = DeliveryOrderModel.MainConPersonnels
                        .Where(x => x.Id == result.ResponseData.AssignedPersonnelId).FirstOrDefault();
                    DeliveryOrderModel.SelectedSupervisor = DeliveryOrderModel.Supervisors
                        .Where(x => x.Id == result.ResponseData.DeliveryIssuedById).FirstOrDefault();
                    DeliveryOrderModel.DeliveryIssuedBy = result.ResponseData.DeliveryIssuedBy;
                    DeliveryOrderModel.DeliveryNumber = result.ResponseData.DeliveryNumber;
                    // Status.Value throws if the server omits the status, and the cast relies on
                    // DeliveryOrderStatus sharing the server enum's numeric values.
                    DeliveryOrderModel.Status = (DeliveryOrderStatus)result.ResponseData.Status.Value;
                    DeliveryOrderModel.PrimeMoverNumber = result.ResponseData.PrimeMoverNumber;
                    DeliveryOrderModel.TrailerNumber = result.ResponseData.TrailerNumber;
                    DeliveryOrderModel.Notes = result.ResponseData.Notes;
                    // Optional timestamps are copied only when present, so missing ones keep the
                    // model's current values; the trailer and arrival fields keep only the time of
                    // day from each DateTimeOffset.
                    if (result.ResponseData.DeliveryDate.HasValue)
                        DeliveryOrderModel.DeliveryDate = result.ResponseData.DeliveryDate.Value.DateTime;
                    if (result.ResponseData.TrailerTimeEnter.HasValue)
                        DeliveryOrderModel.TrailerTimeEnter = result.ResponseData.TrailerTimeEnter.Value.TimeOfDay;
                    if (result.ResponseData.TrailerTimeLeft.HasValue)
                        DeliveryOrderModel.TrailerTimeLeft = result.ResponseData.TrailerTimeLeft.Value.TimeOfDay;
                    if (result.ResponseData.TimeArrivedAtSite.HasValue)
                        DeliveryOrderModel.TimeArrivedAtSite = result.ResponseData.TimeArrivedAtSite.Value.TimeOfDay;
                    DeliveryOrderModel.CreatedByName = result.ResponseData.CreatedByName;
                    if (result.ResponseData.CreatedDate.HasValue)
                        DeliveryOrderModel.CreatedDate = result.ResponseData.CreatedDate.Value.DateTime;
                    if (DeliveryOrderModel.AttachedBatchRuns == null)
                        DeliveryOrderModel.AttachedBatchRuns = new ObservableRangeCollection<BatchRunModel>();
                    // Saved batch runs go through BindDeliveryOrderModules, the same path the
                    // module popup uses, after rows with a blank name or no positive id are
                    // skipped.
                    if (result.ResponseData?.AttachedBatchRuns != null)
                    {
                        List<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns = new List<DeliveryOrderBatchRunModel>();
                        foreach (var item in result.ResponseData?.AttachedBatchRuns)
                        {
                            if (string.IsNullOrWhiteSpace(item.BatchRunName))
                                continue;
                            if (item.BatchRunId == null || item.BatchRunId <= 0)
                                continue;
                            // A module counts as taken when it belongs to another delivery order.
                            // With this order's Id 5, a row carrying DeliveryOrderId 7 is greyed
                            // out, while one carrying 5 or 0 is not.
                            var batchRun = new DeliveryOrderBatchRunModel
                            {
                                BatchRunId = item.BatchRunId.Value,
                                BatchRunName = item.BatchRunName,
                                DeliveryOrderId = item.DeliveryOrderId,
                                DeliveryOrderNumber = item.DeliveryOrderNumber,
                                HasDeliveryOrder = item.DeliveryOrderId > 0 && item.DeliveryOrderId != DeliveryOrderModel.Id ? true : false
                            };
                            if (batchRun.HasDeliveryOrder)
                            {
                                batchRun.BGColor = Color.FromHex("c3c3c3");
                            }
                            deliveryOrderBatchRuns.Add(batchRun);
                        }
                        // Binding fetches module status, which overwrites Notes with generated
                        // text, so the saved notes are written back on the next line.
                        await BindDeliveryOrderModules(deliveryOrderBatchRuns);
                        DeliveryOrderModel.Notes = result.ResponseData.Notes;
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
        /// Checks the contractor, at least one attached module, then the supervisor, in that order,
        /// and stops at the first failure with a single alert naming that field.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            bool isSuccess = true;
            if (DeliveryOrderModel.SelectedPersonnel == null || DeliveryOrderModel.SelectedPersonnel?.Id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a main contractor", AppResources.OK);
                return false;
            }
            if (DeliveryOrderModel.AttachedBatchRuns == null || DeliveryOrderModel.AttachedBatchRuns?.Count <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please attach at-least one module", AppResources.OK);
                return false;
            }
            if (DeliveryOrderModel.SelectedSupervisor == null || DeliveryOrderModel.SelectedSupervisor?.Id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please fill Delivery Issued by field ", AppResources.OK);
                return false;
            }
            return isSuccess;
        }


        /// <summary>
        /// Opens the signature pad modally; the captured signature reaches this model only through
        /// the DeliveryOrderIssueSignature subscription in SubscribeEvents, never as a return
        /// value.
        /// </summary>
        private async Task OnSignOffCommand()
        {
            _application.NavigatingTo = nameof(SignaturePadView);
            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.DeliveryOrderIssue, null, null), true);
        }
        /// <summary>
        /// Asks before leaving and then pops the page without saving; it never sets IsBusy itself,
        /// only refuses to start while another operation holds the flag.
        /// </summary>
        private async Task OnCancelDeliveryOrder()
        {
            if (IsBusy)
                return;
            try
            {
                var confirm = await _application.MainPage.DisplayAlert("", "Are you sure you want to cancel?", AppResources.Yes, AppResources.No);
                if (!confirm)
                    return;
                await _application.MainPage.Navigation.PopAsync();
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
        /// Confirmation comes first and IsBusy is set only after the user agrees, so declining
        /// changes nothing; a validation failure returns early and finally clears the flag.
        /// </summary>
        private async Task OnSaveAsDraftClicked()
        {
            if (IsBusy)
                return;
            try
            {
                var confirm = await _application.MainPage.DisplayAlert("", "Are you sure you want to save?", AppResources.Yes, AppResources.No);
                if (!confirm)
                    return;

                IsBusy = true;
                var isValid = await ValidateForm();
                if (!isValid)
                    return;
                // The status is set on the model before sending, so after a failed request the
                // form still shows Draft.
                DeliveryOrderModel.Status = DeliveryOrderStatus.Draft;
                await AddUpdateDeliveryOrderAsync();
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
        /// Follows the same flow as saving a draft, except that the status sent is Submitted.
        /// </summary>
        private async Task OnSubmitDeliveryOrder()
        {
            if (IsBusy)
                return;
            try
            {
                var confirm = await _application.MainPage.DisplayAlert("", "Are you sure you want to submit?", AppResources.Yes, AppResources.No);
                if (!confirm)
                    return;
                IsBusy = true;
                var isValid = await ValidateForm();
                if (!isValid)
                    return;
                DeliveryOrderModel.Status = DeliveryOrderStatus.Submitted;
                await AddUpdateDeliveryOrderAsync();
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
        /// Builds one request from the model and picks the endpoint by Id: above zero updates,
        /// otherwise adds. On success it confirms and pops the page; on failure the page stays open
        /// with the server message. Exceptions are not caught here but in the calling handler.
        /// </summary>
        public async Task AddUpdateDeliveryOrderAsync()
        {
            // The shown handlers call this only after ValidateForm, so SelectedPersonnel is
            // non-null below; SalesOrderId.Value still throws if the id is missing, and that
            // surfaces through the caller's catch.
            int? userId = _application.Person.Id;
            var deliveryOrder = new DeliveryOrderRequest
            {
                Id = DeliveryOrderModel.Id,
                SalesOrderId = DeliveryOrderModel.SalesOrderId,
                SalesOrderName = DeliveryOrderModel.SalesOrderName,
                AssignedPersonnelId = DeliveryOrderModel.SelectedPersonnel.Id,
                DeliveryDate = DeliveryOrderModel.DeliveryDate,
                DeliveryIssuedBy = DeliveryOrderModel.DeliveryIssuedBy,
                DeliveryIssuedById = DeliveryOrderModel.SelectedSupervisor?.Id,
                DeliveryNumber = DeliveryOrderModel.DeliveryNumber,
                Status = (DeliveryOrderRequestStatus)DeliveryOrderModel.Status,
                Notes = DeliveryOrderModel.Notes,
                AttachedBatchRunIds = null,
                PrimeMoverNumber = DeliveryOrderModel.PrimeMoverNumber,
                TrailerNumber = DeliveryOrderModel.TrailerNumber,
                TrailerTimeEnter = DeliveryOrderModel.TrailerTimeEnterDateTime,
                TrailerTimeLeft = DeliveryOrderModel.TrailerTimeLeftDateTime,
                TimeArrivedAtSite = DeliveryOrderModel.TimeArrivedAtSiteDateTime,
                UpdateById = userId,
                DeliveryIssuedSignature = DeliveryOrderModel.DeliveryIssuedSignature,
                ContentUpdateType = DeliveryOrderRequestContentUpdateType._1
            };

            // Sends the attached module ids, or null rather than an empty list when none are
            // attached.
            if (DeliveryOrderModel.AttachedBatchRuns == null || DeliveryOrderModel.AttachedBatchRuns?.Count <= 0)
            {
                deliveryOrder.AttachedBatchRunIds = null;
            }
            else
            {
                deliveryOrder.AttachedBatchRunIds = DeliveryOrderModel.AttachedBatchRuns.Select(x => x.id).ToList();
            }
            ResultModelOfInt32 result;
            if (DeliveryOrderModel.Id > 0)
            {
                result = await _application.saleOrderClient.UpdateDeliveryOrderAsync(DeliveryOrderModel.SalesOrderId.Value, deliveryOrder);
            }
            else
            {
                result = await _application.saleOrderClient.AddDeliveryOrderAsync(DeliveryOrderModel.SalesOrderId.Value, deliveryOrder);
            }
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
        /// Loads the project's delivery-request modules, marks each as taken, requestable or
        /// already selected, and shows them in a popup; the chosen set comes back through the
        /// DeliveryorderModuleSelected message, not from this method.
        /// </summary>
        private async Task OnAddModuleToDO()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true; int salesOrderId = SelectedProject.Id.Value;
                var result = await _application.saleOrderClient.GetDeliveryRequestModulesBySalesIdAsync(salesOrderId);
                if (result != null && result.ResponseCode == ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                {
                    if (result.ResponseData == null)
                        return;
                    MvvmHelpers.ObservableRangeCollection<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns
                        = new MvvmHelpers.ObservableRangeCollection<DeliveryOrderBatchRunModel>();
                    foreach (var item in result.ResponseData)
                    {
                        if (string.IsNullOrWhiteSpace(item.BatchRunName))
                            continue;
                        if (item.BatchRunId == null || item.BatchRunId <= 0)
                            continue;
                        // A missing requested date becomes DateTime.MinValue; HasDeliveryOrder
                        // uses the same other-order rule as the draft loader.
                        var batchRun = new DeliveryOrderBatchRunModel
                        {
                            BatchRunId = item.BatchRunId.Value,
                            BatchRunName = item.BatchRunName,
                            DeliveryOrderId = item.DeliveryOrderId,
                            DeliveryOrderNumber = item.DeliveryOrderNumber,
                            HasDeliveryOrder = item.DeliveryOrderId > 0 && item.DeliveryOrderId != DeliveryOrderModel.Id ? true : false,
                            RequestedDeliveryDate = item.RequestedDeliveryDate.HasValue ? item.RequestedDeliveryDate.Value.DateTime : DateTime.MinValue,
                        };
                        // A module is requestable only when no other order holds it, so
                        // IsRequested is set to the inverse of HasDeliveryOrder.
                        batchRun.IsRequested = !batchRun.HasDeliveryOrder;
                        if (batchRun.HasDeliveryOrder)
                        {
                            batchRun.BGColor = Color.FromHex("c3c3c3");
                        }
                        // Preselects modules already attached to this order by comparing
                        // BatchRunId with each attached BatchRunModel id.
                        if (DeliveryOrderModel.AttachedBatchRuns.Any(x => x.id == batchRun.BatchRunId))
                        {
                            batchRun.IsSelected = true;
                        }
                        deliveryOrderBatchRuns.Add(batchRun);
                    }

                    // IsBusy is cleared in finally as soon as the popup is pushed, not when the
                    // popup closes.
                    await PopupNavigation.Instance.PushAsync(new DOModuleSelectionPage(deliveryOrderBatchRuns), true);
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
        /// Wires the two message channels this model depends on; the handlers run only between this
        /// call and UnSubscribeEvents, so a popup or signature result sent outside that window does
        /// not reach the model.
        /// </summary>
        public void SubscribeEvents()
        {

            MessagingCenter.Subscribe<DOModuleSelectionViewModel, List<DeliveryOrderBatchRunModel>>(this, "DeliveryorderModuleSelected", async (sender, args) =>
            {
                // Each selection replaces the attached modules as a whole rather than merging with
                // the current set.
                await BindDeliveryOrderModules(args);
            });
            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "DeliveryOrderIssueSignature", (sender, args) =>
            {
                // A blank signature string is ignored, leaving any earlier signature in place.
                if (!string.IsNullOrWhiteSpace(args))
                {
                    DeliveryOrderModel.DeliveryIssuedSignature = args;
                }
            });
        }

        /// <summary>
        /// Must use the same sender types and message names as SubscribeEvents, or the handlers
        /// stay registered.
        /// </summary>
        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<DOModuleSelectionViewModel, List<DeliveryOrderBatchRunModel>>(this, "DeliveryorderModuleSelected");
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "DeliveryOrderIssueSignature");
        }
        /// <summary>
        /// Clears the attached list first, so a null input leaves no modules attached. Otherwise it
        /// converts each entry to a BatchRunModel, derives level and zone from its name, then
        /// refreshes Notes from module status for the new id set.
        /// </summary>
        private async Task BindDeliveryOrderModules(List<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns)
        {
            DeliveryOrderModel.AttachedBatchRuns.Clear();
            if (deliveryOrderBatchRuns == null)
                return;
            foreach (var item in deliveryOrderBatchRuns)
            {
                var module = new BatchRunModel()
                {
                    id = item.BatchRunId.Value,
                    name = item.BatchRunName,
                    ClosedCount = 1
                };
                GetZoneLevelFromModuleName(ref module);
                DeliveryOrderModel.AttachedBatchRuns.Add(module);
            }
            List<int> batchRunIds = DeliveryOrderModel.AttachedBatchRuns.Select(x => x.id).ToList();
            await GetModuleStatus(batchRunIds);
        }

        /// <summary>
        /// Reads level and zone from the first two hyphen-separated parts of the lower-cased name:
        /// "F3-Z2-M01" gives level "3" and zone "2". Names with fewer than two parts leave the
        /// module unchanged, and Replace strips every "f" or "z" in the part, so "f1f" gives level
        /// "1".
        /// </summary>
        private void GetZoneLevelFromModuleName(ref BatchRunModel module)
        {
            string[] values = module.name?.ToLower()?.Split('-');
            if (values == null || (values != null && values.Length < 2))
                return;
            var levelText = values[0].Replace("f", "");
            var zoneText = values[1].Replace("z", "");
            module.Level = levelText;
            module.Zone = zoneText;
        }

        /// <summary>
        /// Asks the server which of the given modules have status rows and rewrites Notes from the
        /// answer. No rows restores the default note and returns "done"; some rows list their
        /// distinct names and return "noted"; a bad response or exception alerts and returns
        /// "error".
        /// </summary>
        private async Task<string> GetModuleStatus(List<int> batchRunIds)
        {
            try
            {
                IsBusy = true;
                int salesOrderId = (_application.SelectedProject?.Id).Value;
                var result = await _application.saleOrderClient.GetModuleStatusAsync(salesOrderId, new DeliveryOrderRequest { AttachedBatchRunIds = batchRunIds });
                if (result != null && result.ResponseCode == ResultModelOfListOfModuleStatusModelResponseCode._1)
                {
                    if (result.ResponseData == null || result.ResponseData?.Count == 0)
                    {
                        DeliveryOrderModel.Notes = "Refer to checklist";
                        return "done";
                    }
                    // Rows for modules A, A and B give "A,B has incomplete defect/checklist. …",
                    // because Distinct collapses the repeated name.
                    var moduleNames = result.ResponseData.Select(x => x.BatchRunName).Distinct();
                    string notes = string.Join(",", moduleNames) + " has incomplete defect/checklist. Main-con has acknowledged the existing defects in the PPVC module. Refer to checklist";
                    DeliveryOrderModel.Notes = notes;
                    return "noted";
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
                return "error";
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                return "error";
            }
            finally
            {
                IsBusy = false;
            }
        }


    }
}
