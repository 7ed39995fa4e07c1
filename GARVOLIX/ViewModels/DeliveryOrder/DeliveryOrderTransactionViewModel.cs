/*
 * Backs a delivery order screen for the project currently selected in the app, for both creating
 * and editing an order. The constructor builds a default model from the selected project and the
 * signed-in person, then, on the main thread, loads main-contractor personnel and supervisors and,
 * for an existing order, loads it and matches its stored personnel ids against those two lists.
 * Commands ask for confirmation, optionally validate, and send the model through one of two sales
 * order client calls chosen by the user's role; on success the page is popped. The received-by
 * signature comes back from the signature pad through a MessagingCenter message that this view
 * model subscribes to. Most async methods share the inherited IsBusy flag and return at once while
 * another of them is running.
 */
using MvvmHelpers;
using Rg.Plugins.Popup.Services;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using GARVOLIX.Views.Checklists;
using GARVOLIX.Views.DeliveryOrder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    /// <summary>
    /// Keeps one AddDeliveryOrderModel as the single object that every load, command and the
    /// signature callback read or write.
    /// </summary>
    public class DeliveryOrderTransactionViewModel : BaseViewModel
    {
        /// <summary>
        /// Cached App instance; every service client, the selected project, the current person,
        /// navigation flags and MainPage come through it.
        /// </summary>
        private App _application;
        /// <summary>
        /// Zero or less means a new order; a positive id makes initialization load that order from
        /// the server.
        /// </summary>
        private readonly int deliveryOrderId;
        private bool hasImagesToUpload;
        /// <summary>
        /// Resolved once in the constructor; it decides validation, visible fields and which server
        /// call saves the order.
        /// </summary>
        private UserType role;
        public AddDeliveryOrderModel DeliveryOrderModel
        {
            get => deliveryOrder; set => SetProperty(ref deliveryOrder, value);
        }

        private AddDeliveryOrderModel deliveryOrder;
        public SaleOrderModel SelectedProject
        {
            get => _selectedProject;
            set => SetProperty(ref _selectedProject, value);
        }

        private SaleOrderModel _selectedProject;
        /// <summary>
        /// Set only after an existing order is loaded: true when its status is Closed, with
        /// IsSubmitted always set to the opposite value.
        /// </summary>
        public bool IsClosed { get => _isClosed; set => SetProperty(ref _isClosed, value); }
        private bool _isClosed;

        public bool IsSubmitted { get => _isSubmitted; set => SetProperty(ref _isSubmitted, value); }
        private bool _isSubmitted;

        /// <summary>
        /// IsMainContractor and IsNotMainContractor are kept as a complementary pair so views can
        /// bind either without a converter.
        /// </summary>
        public bool IsMainContractor { get => _isMainContractor; set => SetProperty(ref _isMainContractor, value); }
        private bool _isMainContractor;

        public bool IsNotMainContractor { get => _isNotMainContractor; set => SetProperty(ref _isNotMainContractor, value); }
        private bool _isNotMainContractor;

        public ICommand SaveDeliveryOrderCommand { get; private set; }
        public ICommand CancelDeliveryOrderCommand { get; private set; }
        public ICommand SubmitDeliveryOrderCommand { get; private set; }
        public ICommand AttachModuleCommand { get; private set; }
        public ICommand DeliveryRecievedSignCommand { get; private set; }
        public ICommand ViewChecklistStatusCommand { get; private set; }

        /// <summary>
        /// Commands must exist before InitializeAsync runs, because the model it assigns triggers
        /// property change notifications the view may react to.
        /// </summary>
        public DeliveryOrderTransactionViewModel(int deliveryOrderId)
        {
            // Assumes Application.Current is this app's App type; the role and every later step
            // depend on it.
            _application = Xamarin.Forms.Application.Current as App;
            this.deliveryOrderId = deliveryOrderId;
            role = Common.GetUserRole(_application.UserType);

            CancelDeliveryOrderCommand = new Command(async () => await OnCancelDeliveryOrder());
            SubmitDeliveryOrderCommand = new Command(async () => await OnSubmitDeliveryOrder());
            SaveDeliveryOrderCommand = new Command(async () => await OnSaveDeliveryOrder());
            AttachModuleCommand = new Command(async () => await OnAddModuleToDO());
            DeliveryRecievedSignCommand = new Command(async () => await OnSignOffDeliveryOrderCommand());
            ViewChecklistStatusCommand = new Command(async () => await ViewChecklistStatus());
            InitializeAsync();
        }

        /// <summary>
        /// Runs synchronously despite its name: the defaults are applied at once and only the
        /// server loads are queued to the main thread without being awaited.
        /// </summary>
        private void InitializeAsync()
        {
            DeliveryOrderModel = new AddDeliveryOrderModel();
            SelectedProject = _application.SelectedProject;
            // SelectedProject must already be set on the app; its id, name and customer seed the
            // new order, and a loaded order later overwrites them.
            DeliveryOrderModel.SalesOrderId = SelectedProject.Id;
            DeliveryOrderModel.SalesOrderName = SelectedProject.Name;
            DeliveryOrderModel.CustomerName = SelectedProject.CustomerName;
            // The issuing person defaults to the current user, and stays null when the app has no
            // person.
            DeliveryOrderModel.DeliveryIssuedById = _application.Person?.Id;
            IsMainContractor = role == UserType.mainContractor;
            IsNotMainContractor = !IsMainContractor;
            // Main contractors send this remark as the order notes when closing, so this text is
            // what gets sent unless the user edits it.
            DeliveryOrderModel.ContractorRemarks = "Received the above goods in good order & condition";
            // The three loads are awaited one after another; each returns immediately while IsBusy
            // is set, so running them in parallel would skip all but the first. Personnel and
            // supervisors must be loaded before the order, because GetDeliveryOrderById picks its
            // selected entries from those lists.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetMainContractorsAsync();
                await GetSupervisorsAsync();
                if (deliveryOrderId > 0)
                {
                    await GetDeliveryOrderById();
                }
            });
        }

        /// <summary>
        /// Fills MainConPersonnels for the current project; the list is cleared first so a failed
        /// call leaves it empty rather than stale.
        /// </summary>
        public async Task GetMainContractorsAsync()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                DeliveryOrderModel.MainConPersonnels.Clear();
                // The query key is the trimmed, lower-cased project name plus a fixed suffix, so a
                // project named " Tower A " gives "tower a + main con"; an empty name gives " +
                // main con".
                string qualificationName = (!string.IsNullOrWhiteSpace(SelectedProject.Name) ? SelectedProject.Name.Trim().ToLower() : "") + " + main con";
                var result = await _application.PersonClient.GetPersonnelsByQualificationNameAsync(qualificationName);
                if (result != null)
                {
                    // Only response code _1 is treated as success; any other code falls through to
                    // the alert with the server's message.
                    if (result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                    {
                        if (result.ResponseData == null)
                            return;
                        var maincon = new ObservableRangeCollection<PersonnelModel>();
                        foreach (var item in result.ResponseData)
                        {
                            // Entries with neither a first nor last name, or without a positive
                            // personnel id, are dropped so the picker shows only selectable people
                            // with usable ids.
                            if (string.IsNullOrWhiteSpace(item.FirstName) && string.IsNullOrWhiteSpace(item.LastName))
                                continue;
                            if (item.PersonnelId == null || item.PersonnelId <= 0)
                                continue;
                            maincon.Add(new PersonnelModel()
                            {
                                Id = item.PersonnelId.Value,
                                UserName = $"{item.FirstName} {item.LastName}"
                            });
                        }
                        // ReplaceRange swaps the whole list at once, so the bound picker is
                        // refreshed once instead of once per person.
                        DeliveryOrderModel.MainConPersonnels.ReplaceRange(maincon);
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same flow as GetMainContractorsAsync but for the supervisor list, which needs no
        /// project-specific key.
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
                if (result != null)
                {
                    if (result.ResponseCode == ResultModelOfListOfPersonnelDetailModelResponseCode._1)
                    {
                        if (result.ResponseData == null)
                            return;
                        var garvolixPersonels = new ObservableRangeCollection<PersonnelModel>();
                        foreach (var item in result.ResponseData)
                        {
                            if (string.IsNullOrWhiteSpace(item.FirstName) && string.IsNullOrWhiteSpace(item.LastName))
                                continue;
                            if (item.PersonnelId == null || item.PersonnelId <= 0)
                                continue;
                            garvolixPersonels.Add(new PersonnelModel()
                            {
                                Id = item.PersonnelId.Value,
                                UserName = $"{item.FirstName} {item.LastName}"
                            });
                        }
                        DeliveryOrderModel.Supervisors.ReplaceRange(garvolixPersonels);
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Loads an existing order and copies it onto the current model, turning stored personnel
        /// ids back into entries of the already loaded lists.
        /// </summary>
        public async Task GetDeliveryOrderById()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;


                // The project id falls back to 0 when no project is selected, while the current
                // person's id is read with .Value and so must be present.
                var result = await _application.saleOrderClient.GetDeliveryOrderByIdAsync(_application.SelectedProject?.Id ?? 0, deliveryOrderId, _application.Person.Id.Value);

                if (result != null)
                {
                    if (result.ResponseCode == ResultModelOfDeliveryOrderModelResponseCode._1)
                    {
                        if (result.ResponseData == null)
                            return;
                        DeliveryOrderModel = DeliveryOrderModel ?? new AddDeliveryOrderModel();
                        DeliveryOrderModel.Id = result.ResponseData.Id;
                        DeliveryOrderModel.SalesOrderId = result.ResponseData.SalesOrderId;
                        DeliveryOrderModel.SalesOrderName = result.ResponseData.SalesOrderName;
                        DeliveryOrderModel.CustomerName = result.ResponseData.CustomerName;
                        // When the stored id is not in the loaded list, FirstOrDefault gives null
                        // and the matching display name below becomes null too.
                        DeliveryOrderModel.SelectedPersonnel = DeliveryOrderModel.MainConPersonnels.Where(x => x.Id == result.ResponseData.AssignedPersonnelId).FirstOrDefault();
                        DeliveryOrderModel.SelectedSupervisor = DeliveryOrderModel.Supervisors.Where(x => x.Id == result.ResponseData.DeliveryIssuedById).FirstOrDefault();
                        DeliveryOrderModel.AssignedpersonnelName = DeliveryOrderModel.SelectedPersonnel?.UserName;
                        DeliveryOrderModel.DeliveryIssuedBy = DeliveryOrderModel.SelectedSupervisor?.UserName;
                        DeliveryOrderModel.DeliveryNumber = result.ResponseData.DeliveryNumber;
                        // The server status value is cast straight onto the local enum, so both
                        // must keep the same numeric values.
                        DeliveryOrderModel.Status = (DeliveryOrderStatus)result.ResponseData.Status.Value;
                        DeliveryOrderModel.PrimeMoverNumber = result.ResponseData.PrimeMoverNumber;
                        DeliveryOrderModel.TrailerNumber = result.ResponseData.TrailerNumber;
                        DeliveryOrderModel.Notes = result.ResponseData.Notes;
                        DeliveryOrderModel.ReceivedByName = result.ResponseData.ReceivedBy;
                        IsClosed = DeliveryOrderModel.Status == DeliveryOrderStatus.Closed;
                        IsSubmitted = !IsClosed;
                        // Date and time fields are overwritten only when the server sent a value,
                        // so unset ones keep whatever the model already held. The three trailer
                        // and arrival times keep only the time of day of the server's date-time
                        // values.
                        if (result.ResponseData.DeliveryDate != null)
                            DeliveryOrderModel.DeliveryDate = result.ResponseData.DeliveryDate.Value.DateTime;
                        if (result.ResponseData.TrailerTimeEnter != null)
                            DeliveryOrderModel.TrailerTimeEnter = result.ResponseData.TrailerTimeEnter.Value.TimeOfDay;
                        if (result.ResponseData.TrailerTimeLeft != null)
                            DeliveryOrderModel.TrailerTimeLeft = result.ResponseData.TrailerTimeLeft.Value.TimeOfDay;
                        if (result.ResponseData.TimeArrivedAtSite != null)
                            DeliveryOrderModel.TimeArrivedAtSite = result.ResponseData.TimeArrivedAtSite.Value.TimeOfDay;
                        DeliveryOrderModel.CreatedByName = result.ResponseData.CreatedByName;
                        if (result.ResponseData.CreatedDate != null)
                            DeliveryOrderModel.CreatedDate = result.ResponseData.CreatedDate.Value.DateTime;
                        // The attached list is guaranteed non-null before the early return below,
                        // so later code such as OnAddModuleToDO can query it.
                        DeliveryOrderModel.AttachedBatchRuns = DeliveryOrderModel.AttachedBatchRuns ?? new ObservableRangeCollection<BatchRunModel>();
                        if (result.ResponseData?.AttachedBatchRuns == null)
                            return;

                        var batchruns = new List<DeliveryOrderBatchRunModel>();
                        foreach (var item in (result.ResponseData?.AttachedBatchRuns))
                        {
                            // Batch runs without a name or a positive id are skipped, which also
                            // makes the .Value reads in BindDeliveryOrderModules succeed.
                            if (string.IsNullOrWhiteSpace(item.BatchRunName))
                                continue;
                            if (item.BatchRunId == null || item.BatchRunId <= 0)
                                continue;
                            DeliveryOrderBatchRunModel batchRunModel = new DeliveryOrderBatchRunModel()
                            {
                                BatchRunId = item.BatchRunId.Value,
                                BatchRunName = item.BatchRunName,
                                DeliveryOrderId = item.DeliveryOrderId,
                                DeliveryOrderNumber = item.DeliveryOrderNumber,
                                HasDeliveryOrder = (item.DeliveryOrderId > 0 && item.DeliveryOrderId != this.DeliveryOrderModel.Id),
                                ChecklistCount = item.ChecklistCount ?? 0
                            };
                            if (batchRunModel.HasDeliveryOrder)
                                batchRunModel.BGColor = Color.FromHex("c3c3c3");
                            batchruns.Add(batchRunModel);
                        }
                        BindDeliveryOrderModules(batchruns);
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Only main contractors are checked: they must enter a received-by name and provide a
        /// signature; for every other role the form is always valid.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            bool isValid = true;
            if (role == UserType.mainContractor)
            {
                if (string.IsNullOrWhiteSpace(DeliveryOrderModel.ReceivedByName))
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "Please fill Received By field", AppResources.OK);
                    return false;
                }
                if (string.IsNullOrWhiteSpace(DeliveryOrderModel.DeliveryRecievedSignature))
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "Please sign before submitting", AppResources.OK);
                    return false;
                }
            }
            return isValid;
        }
        private async Task ViewChecklistStatus()
        {
            // Opens the checklist overview page on top of the current page.
            await _application.MainPage.Navigation.PushAsync(new ChecklistOverviewPage(1));
        }
        /// <summary>
        /// NavigatingTo is set before the modal opens; the signature itself returns through the
        /// DeliveryOrderReceivedSignature message handled in SubscribeEvents.
        /// </summary>
        private async Task OnSignOffDeliveryOrderCommand()
        {
            _application.NavigatingTo = nameof(SignaturePadView);
            await _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.DeliveryOrderReceived));
        }
        /// <summary>
        /// Asks before leaving; on Yes the page is popped without saving anything. IsBusy is only
        /// checked here, never set.
        /// </summary>
        private async Task OnCancelDeliveryOrder()
        {
            if (IsBusy)
                return;
            try
            {
                if (!await _application.MainPage.DisplayAlert("", "Are you sure you want to cancel?", AppResources.Yes, AppResources.No))
                    return;

                await _application.MainPage.Navigation.PopAsync();
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Forces the status to Draft after validation, so the order is sent as a draft whatever
        /// status it had before.
        /// </summary>
        private async Task OnSaveAsDraftClicked()
        {
            if (IsBusy)
                return;
            try
            {
                if (!await _application.MainPage.DisplayAlert("", "Are you sure you want to save?", AppResources.Yes, AppResources.No))
                    return;

                IsBusy = true;
                if (!await ValidateForm())
                    return;
                DeliveryOrderModel.Status = DeliveryOrderStatus.Draft;
                await AddUpdateDeliveryOrderAsync();
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Differs from OnSaveDeliveryOrder only in running ValidateForm first, so main contractors
        /// cannot submit without a received-by name and signature.
        /// </summary>
        private async Task OnSubmitDeliveryOrder()
        {
            if (IsBusy)
                return;
            try
            {
                if (!await _application.MainPage.DisplayAlert("", "Are you sure you want to submit?", AppResources.Yes, AppResources.No))
                    return;
                // IsBusy is set only after the confirmation, so declining leaves the view free for
                // other commands.
                IsBusy = true;
                if (!await ValidateForm())
                    return;
                await AddUpdateDeliveryOrderAsync();
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Saves without validation, sending whatever status the model currently holds.
        /// </summary>
        private async Task OnSaveDeliveryOrder()
        {
            if (IsBusy)
                return;
            try
            {
                if (!await _application.MainPage.DisplayAlert("", "Are you sure you want to save?", AppResources.Yes, AppResources.No))
                    return;
                IsBusy = true;
                await AddUpdateDeliveryOrderAsync();
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Has no IsBusy guard or try/catch of its own; callers set IsBusy and report exceptions
        /// from it.
        /// </summary>
        public async Task AddUpdateDeliveryOrderAsync()
        {
            int? personnelId = _application.Person.Id;
            // Selected personnel and supervisor are sent as ids, and the trailer and arrival times
            // are sent through the model's DateTime-based properties rather than the TimeSpan
            // ones.
            DeliveryOrderRequest deliveryOrderRequest = new DeliveryOrderRequest()
            {
                Id = DeliveryOrderModel.Id,
                SalesOrderId = DeliveryOrderModel.SalesOrderId,
                SalesOrderName = DeliveryOrderModel.SalesOrderName,
                AssignedPersonnelId = DeliveryOrderModel.SelectedPersonnel?.Id,
                DeliveryDate = DeliveryOrderModel.DeliveryDate,
                DeliveryIssuedById = DeliveryOrderModel.SelectedSupervisor?.Id,
                DeliveryIssuedBy = DeliveryOrderModel.DeliveryIssuedBy,
                DeliveryNumber = DeliveryOrderModel.DeliveryNumber,
                Notes = DeliveryOrderModel.Notes,
                AttachedBatchRunIds = null,
                PrimeMoverNumber = DeliveryOrderModel.PrimeMoverNumber,
                TrailerNumber = DeliveryOrderModel.TrailerNumber,
                TrailerTimeEnter = DeliveryOrderModel.TrailerTimeEnterDateTime,
                TrailerTimeLeft = DeliveryOrderModel.TrailerTimeLeftDateTime,
                TimeArrivedAtSite = DeliveryOrderModel.TimeArrivedAtSiteDateTime,
                UpdateById = personnelId,
                DeliveryRecievedSignature = DeliveryOrderModel.DeliveryRecievedSignature,
                ReceivedBy = DeliveryOrderModel.ReceivedByName
            };
            // Attached batch runs are sent as a list of their ids; with none attached the field is
            // sent as null rather than an empty list.
            if (DeliveryOrderModel.AttachedBatchRuns != null && DeliveryOrderModel.AttachedBatchRuns?.Count > 0)
            {
                deliveryOrderRequest.AttachedBatchRunIds = DeliveryOrderModel.AttachedBatchRuns.Select(x => x.id).ToList();
            }
            else
                deliveryOrderRequest.AttachedBatchRunIds = null;

            ResultModelOfInt32 resultModelOfInt32;
            // Main contractors close the order: their remarks replace the notes and fixed status
            // and update-type values are sent through CloseDeliveryOrderAsync. Other roles keep
            // the model's status and go through UpdateDODeliveryDateAsync. Both paths need
            // SalesOrderId to have a value.
            if (role == UserType.mainContractor)
            {
                deliveryOrderRequest.Notes = DeliveryOrderModel.ContractorRemarks;
                deliveryOrderRequest.Status = DeliveryOrderRequestStatus._3;
                deliveryOrderRequest.ContentUpdateType = DeliveryOrderRequestContentUpdateType._2;
                resultModelOfInt32 = await _application.saleOrderClient.CloseDeliveryOrderAsync(DeliveryOrderModel.SalesOrderId.Value, deliveryOrderRequest);
            }
            else
            {
                // Relies on DeliveryOrderStatus and DeliveryOrderRequestStatus sharing numeric
                // values, since the enum is cast directly.
                deliveryOrderRequest.Status = (DeliveryOrderRequestStatus)DeliveryOrderModel.Status;
                deliveryOrderRequest.ContentUpdateType = DeliveryOrderRequestContentUpdateType._1;
                resultModelOfInt32 = await _application.saleOrderClient.UpdateDODeliveryDateAsync(DeliveryOrderModel.SalesOrderId.Value, deliveryOrderRequest);
            }
            if (resultModelOfInt32 != null)
            {
                // On success the user sees a confirmation and the page is popped; any other
                // response shows the server's message and leaves the page open.
                if (resultModelOfInt32.ResponseCode == ResultModelOfInt32ResponseCode._1)
                {
                    await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                    await _application.MainPage.Navigation.PopAsync();
                    return;
                }
            }
            await _application.MainPage.DisplayAlert(AppResources.Error, resultModelOfInt32.ResponseMessage, AppResources.OK);
        }

        /// <summary>
        /// Builds the list of modules for the selected project and opens the selection popup with
        /// it.
        /// </summary>
        private async Task OnAddModuleToDO()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // SelectedProject.Id is read with .Value, so a project without an id ends in the
                // catch block's alert.
                var result = await _application.saleOrderClient.GetDeliveryRequestModulesBySalesIdAsync(SelectedProject.Id.Value);
                if (result != null)
                {
                    if (result.ResponseCode == ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                    {
                        if (result.ResponseData == null)
                            return;
                        var modules = new ObservableRangeCollection<DeliveryOrderBatchRunModel>();
                        foreach (var item in result.ResponseData)
                        {
                            if (string.IsNullOrWhiteSpace(item.BatchRunName))
                                continue;
                            if (item.BatchRunId == null || item.BatchRunId <= 0)
                                continue;
                            DeliveryOrderBatchRunModel batchRunModel = new DeliveryOrderBatchRunModel()
                            {
                                BatchRunId = item.BatchRunId.Value,
                                BatchRunName = item.BatchRunName,
                                DeliveryOrderId = item.DeliveryOrderId,
                                DeliveryOrderNumber = item.DeliveryOrderNumber,
                                HasDeliveryOrder = (item.DeliveryOrderId > 0 && item.DeliveryOrderId != this.DeliveryOrderModel.Id),
                                RequestedDeliveryDate = item.RequestedDeliveryDate == null ? DateTime.MinValue : item.RequestedDeliveryDate.Value.DateTime
                            };
                            // Only modules not tied to another delivery order are marked as
                            // requestable.
                            batchRunModel.IsRequested = !batchRunModel.HasDeliveryOrder;
                            if (batchRunModel.HasDeliveryOrder)
                                batchRunModel.BGColor = Color.FromHex("c3c3c3");
                            // Modules already attached to this order start selected, matched by
                            // BatchRunModel.id against BatchRunId.
                            if (DeliveryOrderModel.AttachedBatchRuns.Any(x => x.id == batchRunModel.BatchRunId))
                                batchRunModel.IsSelected = true;
                            modules.Add(batchRunModel);
                        }
                        // The popup receives the freshly built list; IsBusy is released in finally
                        // once this call returns.
                        await PopupNavigation.Instance.PushAsync(new DOModuleSelectionPage(modules));
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
            }
            catch (Exception exception)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, exception.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        // On appearing: events are subscribed again, except on the return from the signature pad.
        public Task SetPropertyDefault()
        {
            if (_application.NavigatingFrom != nameof(SignaturePadView))
                SubscribeEvents();
            // Cleared every time so only the next appearance right after the signature pad skips
            // the resubscription.
            _application.NavigatingFrom = "";
            return Task.CompletedTask;
        }
        public void SubscribeEvents()
        {
            // The subscription is keyed on this instance, and UnSubscribeEvents removes it; blank
            // payloads are ignored so an empty signature never replaces one already captured.
            MessagingCenter.Subscribe<SignaturePadViewModel, string>(this, "DeliveryOrderReceivedSignature", (sender, args) =>
            {
                if (!string.IsNullOrWhiteSpace(args))
                    DeliveryOrderModel.DeliveryRecievedSignature = args;
            });
        }
        public void UnSubscribeEvents()
        {
            MessagingCenter.Unsubscribe<SignaturePadViewModel, string>(this, "DeliveryOrderReceivedSignature");
        }
        /// <summary>
        /// Rebuilds AttachedBatchRuns from scratch; the list is cleared even when the input is
        /// null, leaving no attachments.
        /// </summary>
        private void BindDeliveryOrderModules(List<DeliveryOrderBatchRunModel> deliveryOrderBatchRuns)
        {
            DeliveryOrderModel.AttachedBatchRuns.Clear();
            if (deliveryOrderBatchRuns == null)
                return;
            foreach (var item in deliveryOrderBatchRuns)
            {
                BatchRunModel module = new BatchRunModel()
                {
                    id = item.BatchRunId.Value,
                    name = item.BatchRunName,
                    ClosedCount = 1,
                    ChecklistCount = item.ChecklistCount
                };
                // Fills Level and Zone from the module name before the module is added, so the
                // bound list shows them from the start.
                GetZoneLevelFromModuleName(ref module);
                DeliveryOrderModel.AttachedBatchRuns.Add(module);
            }
        }
        /// <summary>
        /// Parses level and zone from a dash-separated module name: "F3-Z2-A" becomes "f3", "z2",
        /// "a", giving Level "3" and Zone "2". Names with fewer than two parts leave both fields
        /// unchanged.
        /// </summary>
        private void GetZoneLevelFromModuleName(ref BatchRunModel module)
        {
            string[] nameByModule = module.name?.ToLower()?.Split('-');
            if (nameByModule == null || (nameByModule != null && nameByModule.Length < 2))
                return;
            // Replace removes every "f" and every "z" in the first and second parts, not just a
            // leading one.
            string level = nameByModule[0].Replace("f", "");
            string zone = nameByModule[1].Replace("z", "");
            module.Level = level;
            module.Zone = zone;
        }
    }
}
