/*
 * Backs a delivery-order overview screen for the selected project and signed-in person, showing
 * two lists of orders. GetDeliveryOrdersAsync fetches the orders, clears both lists and fills them
 * again, sorting each order by its status and the user's role. The commands open a different page
 * depending on an order's status, delete a draft after confirmation and then reload, or open the
 * add, summary and module pages. IsBusy is shared by loading, selection and deletion, so only one
 * of them runs at a time. Nothing is fetched in the constructor, so the owning view must call
 * SubscribeEvents or GetDeliveryOrdersAsync to load data.
 */
using MvvmHelpers;
using GARVOLIX.Helpers;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views.DeliveryOrder;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    public class DeliveryOrderOverviewViewModel : BaseViewModel
    {
        App _application;
        private int _selectedViewModelIndex;

        /// <summary>
        /// Role is resolved once in the constructor and drives button visibility, the contractor
        /// flags and list filtering, so a role change needs a new instance.
        /// </summary>
        private UserType role;
        private ObservableRangeCollection<AddDeliveryOrderModel> _myActionsDeliveryOrders;
        public ObservableRangeCollection<AddDeliveryOrderModel> MyActionsDeliveryOrders
        {
            get => _myActionsDeliveryOrders;
            set => SetProperty(ref _myActionsDeliveryOrders, value);
        }
        private ObservableRangeCollection<AddDeliveryOrderModel> _reviewDeliveryOrders;
        public ObservableRangeCollection<AddDeliveryOrderModel> ReviewDeliveryOrders
        {
            get => _reviewDeliveryOrders;
            set => SetProperty(ref _reviewDeliveryOrders, value);
        }
        private bool _showAddDOButton = true;
        /// <summary>
        /// The setter recomputes ShowAddDOButton only when the index actually changes, because
        /// SetProperty returns false for an equal value. The button shows only on index 0 for a
        /// manager; for example, a manager moving from tab 1 to tab 0 gets true, and any move to
        /// tab 1 gets false. Before the first change, the button keeps its initial value or the one
        /// set in InitializeAsync.
        /// </summary>
        public int SelectedViewModelIndex
        {
            get => _selectedViewModelIndex;
            set
            {
                if (SetProperty(ref _selectedViewModelIndex, value))
                {
                    if (_selectedViewModelIndex == 0)
                    {
                        if (role == UserType.manager)
                        {
                            ShowAddDOButton = true;
                        }
                        else
                        {
                            ShowAddDOButton = false;
                        }
                    }
                    else
                    {
                        ShowAddDOButton = false;
                    }
                }
            }
        }
        public bool ShowAddDOButton
        {
            get => _showAddDOButton;
            set => SetProperty(ref _showAddDOButton, value);
        }
        private bool _isMainContractor;
        public bool IsMainContractor
        {
            get => _isMainContractor;
            set => SetProperty(ref _isMainContractor, value);
        }
        /// <summary>
        /// Set together with IsMainContractor in InitializeAsync as its exact complement, so views
        /// can bind to either without a converter.
        /// </summary>
        private bool _isNotMainContractor;
        public bool IsNotMainContractor
        {
            get => _isNotMainContractor;
            set => SetProperty(ref _isNotMainContractor, value);
        }
        public ICommand DeliveryOrderSelectedCommand { get; private set; }
        public ICommand AddNewDOCommand { get; private set; }
        public ICommand DraftDeletionCommand { get; private set; }
        public ICommand RequestSummaryCommand { get; private set; }
        public ICommand RequestModuleCommand { get; private set; }

        public DeliveryOrderOverviewViewModel()
        {
            // The current application is cast to App and used for the user, selected project,
            // service client and navigation; a non-App application leaves this null and later
            // calls would throw.
            _application = Application.Current as App;
            role = Common.GetUserRole(_application.UserType);
            // Each command wraps an async method in an async lambda, so exceptions not caught
            // inside those methods are not seen by the caller of Execute.
            DeliveryOrderSelectedCommand = new Command<AddDeliveryOrderModel>(async order => { await OnDeliveryOrderSelection(order); });
            DraftDeletionCommand = new Command<AddDeliveryOrderModel>(async order => { await OnDraftDeletion(order); });
            AddNewDOCommand = new Command(async () => { await NavigateToAddDO(); });
            RequestSummaryCommand = new Command(async () => { await ViewRequestSummary(); });
            RequestModuleCommand = new Command(async () => { await RequestModule(); });

            // Runs synchronously despite its name; it must run before any load, because ClearLists
            // and ReplaceRange need both collections to exist.
            InitializeAsync();
        }
        /// <summary>
        /// Public entry point for the view; it only triggers a full reload.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetDeliveryOrdersAsync();
        }
        void InitializeAsync()
        {
            MyActionsDeliveryOrders = new ObservableRangeCollection<AddDeliveryOrderModel>();
            ReviewDeliveryOrders = new ObservableRangeCollection<AddDeliveryOrderModel>();
            IsMainContractor = role == UserType.mainContractor;
            IsNotMainContractor = !IsMainContractor;
            if (role == UserType.mainContractor)
            {
                ShowAddDOButton = false;
            }
        }
        private void ClearLists()
        {
            MyActionsDeliveryOrders.Clear();
            ReviewDeliveryOrders.Clear();
        }
        private async Task NavigateToAddDO()
        {
            IsBusy = true;
            // A new order is opened with id 0 and the New action, unlike drafts, which pass their
            // own id.
            await _application.MainPage.Navigation.PushAsync(new AddDeliveryOrderPage(0, DeliveryOrderChangeAction.New));
            IsBusy = false;
        }
        public async Task GetDeliveryOrdersAsync()
        {
            // A call made while another operation is busy returns silently, without loading or
            // showing an alert.
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;
                // Value throws when no project is selected, or when the person id is null; the
                // catch below turns this into an error alert.
                var projectId = (_application.SelectedProject?.Id).Value;
                    // Both lists are emptied before the request, so a failed or empty response
                    // leaves the screen empty rather than showing stale orders.
                    ClearLists();
                    var response = await _application.saleOrderClient.GetDeliveryOrdersBySalesOrderIdAsync(projectId, personId.Value);
                    // Response code _1 is treated as success; a null response or any other code
                    // falls through to the alert below, which shows a null message when the
                    // response itself is null.
                    if (response != null && response.ResponseCode == ResultModelOfListOfDeliveryOrderModelResponseCode._1)
                    {
                        if (response.ResponseData == null)
                            return;

                        var pendingOrders = new ObservableRangeCollection<AddDeliveryOrderModel>();
                        var myActionsOrders = new ObservableRangeCollection<AddDeliveryOrderModel>();
                            foreach (var order in response.ResponseData)
                            {
                                // Orders with an id of zero or less are skipped.
                                if (!(order.Id <= 0))
                                {
                                    // Orders with status _3 go to the second list, bound as
                                    // ReviewDeliveryOrders; every other order is a candidate for
                                    // MyActionsDeliveryOrders.
                                    if (order.Status == DeliveryOrderModelStatus._3)
                                    {
                                        AddDeliveryOrderModel orderModel = new AddDeliveryOrderModel
                                        {
                                            Id = order.Id,
                                            SalesOrderId = order.SalesOrderId,
                                            SalesOrderName = order.SalesOrderName,
                                            CustomerName = order.CustomerName,
                                            Status = (DeliveryOrderStatus)(order.Status ?? 0),
                                            DeliveryNumber = order.DeliveryNumber,
                                            ModuleCount = order.ModuleCount,
                                        };

                                        // Distinct removes repeated batch-run names before
                                        // joining; for example, runs A, B, A give the notes "A,B"
                                        // here, with no space after the comma.
                                        var strings = order.AttachedBatchRuns?.Select(x => x.BatchRunName)?.Distinct();
                                        if (strings != null)
                                        {
                                            orderModel.Notes = string.Join(",", strings);
                                        }
                                        myActionsOrders.Add(orderModel);
                                    }
                                    else
                                    {
                                        AddDeliveryOrderModel orderModel = new AddDeliveryOrderModel
                                        {
                                            Id = order.Id,
                                            SalesOrderId = order.SalesOrderId,
                                            SalesOrderName = order.SalesOrderName,
                                            CustomerName = order.CustomerName,
                                            Status = (DeliveryOrderStatus)(order.Status ?? 0),
                                            DeliveryNumber = order.DeliveryNumber,
                                            ModuleCount = order.ModuleCount,
                                        };

                                        // The same dedupe as above, but joined with a comma and a
                                        // space, so A, B, A gives "A, B".
                                        var strings = order.AttachedBatchRuns?.Select(x => x.BatchRunName)?.Distinct();
                                        if (strings != null)
                                        {
                                            orderModel.Notes = string.Join(", ", strings);
                                        }
                                        // A main contractor sees only Submitted orders in this
                                        // list; other roles see every status that is not _3.
                                        if (role == UserType.mainContractor)
                                        {
                                            if (orderModel.Status == DeliveryOrderStatus.Submitted)
                                            {
                                                pendingOrders.Add(orderModel);
                                            }
                                        }
                                        else
                                        {
                                            pendingOrders.Add(orderModel);
                                        }
                                    }
                                }
                            }

                                // ReplaceRange swaps the whole contents with a single
                                // collection-changed notification. The list filled as
                                // pendingOrders feeds MyActionsDeliveryOrders, and myActionsOrders
                                // feeds ReviewDeliveryOrders.
                                MyActionsDeliveryOrders.ReplaceRange(pendingOrders);
                                ReviewDeliveryOrders.ReplaceRange(myActionsOrders);
                            // The finally block still runs after this return, so IsBusy is
                            // cleared.
                            return;
                        }
                        await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
            }
            catch (Exception ex)
            {
                // The catch resets IsBusy before awaiting the alert, so the flag is already
                // cleared while the dialog is open; finally clears it again afterwards.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task OnDeliveryOrderSelection(AddDeliveryOrderModel deliveryOrder)
        {
            if (IsBusy)
                return;
            // Null selections and non-positive ids are ignored. IsBusy is reset only after the
            // page push completes, and statuses other than Draft, Submitted and Closed open no
            // page.
            if (deliveryOrder != null && deliveryOrder?.Id > 0)
            {
                IsBusy = true;
                if (deliveryOrder.Status == DeliveryOrderStatus.Draft)
                {
                    await _application.MainPage.Navigation.PushAsync(new AddDeliveryOrderPage(deliveryOrder.Id.Value, DeliveryOrderChangeAction.Draft));
                }
                else if (deliveryOrder.Status == DeliveryOrderStatus.Submitted)
                {
                    await _application.MainPage.Navigation.PushAsync(new DeliveryOrderTransactionPage(deliveryOrder.Id.Value));
                }
                else if (deliveryOrder.Status == DeliveryOrderStatus.Closed)
                {
                    await _application.MainPage.Navigation.PushAsync(new ClosedDeliveryOrderPage(deliveryOrder.Id.Value));
                }

                IsBusy = false;
            }
        }
        /// <summary>
        /// DisplayAlert returns true only when the user picks OK, so cancelling or a null order
        /// deletes nothing.
        /// </summary>
        async Task OnDraftDeletion(AddDeliveryOrderModel deliveryOrder)
        {
            if (deliveryOrder != null)
            {
                if (await _application.MainPage.DisplayAlert("", "Are you sure you want to delete this record?", AppResources.OK, AppResources.Cancel))
                {
                    await DeleteDraftAsync(deliveryOrder);
                }
            }
        }
        public async Task DeleteDraftAsync(AddDeliveryOrderModel deliveryOrder)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                // As in loading, a missing project or a missing order id throws here and ends in
                // the catch alert.
                var projectId = (_application.SelectedProject?.Id).Value;
                var response = await _application.saleOrderClient.DeleteDeliveryOrderByIdAsync(projectId, deliveryOrder.Id.Value);
                if (response != null && response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                {
                    // IsBusy must be cleared before the reload, otherwise the busy guard in
                    // GetDeliveryOrdersAsync would return at once and the deleted draft would stay
                    // listed.
                    IsBusy = false;
                    await GetDeliveryOrdersAsync();
                    return;
                }
                // Reached only when the response is null or not code _1; the list is then not
                // refreshed.
                await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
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
        /// IsBusy stays set only while the summary page is being pushed, not while it is open.
        /// </summary>
        async Task ViewRequestSummary()
        {
            IsBusy = true;
            await _application.MainPage.Navigation.PushAsync(new RequestSummaryView());
            IsBusy = false;
        }
        /// <summary>
        /// Same pattern as ViewRequestSummary, for the module request page.
        /// </summary>
        async Task RequestModule()
        {
            IsBusy = true;
            await _application.MainPage.Navigation.PushAsync(new RequestModuleView());
            IsBusy = false;
        }
    }
}
