/*
 * Drives the page where a user picks modules (batch runs) of the selected project, moves them into
 * a cart and opens the cart review with a delivery date. SubscribeEvents loads the runs once from
 * the sale-order client. BatchRuns is what the list shows, while allbatchRuns keeps the full
 * loaded list, so a search can replace BatchRuns without losing selections. Selection and cart
 * changes are mirrored into allbatchRuns by BatchRunId. Before adding to the cart, it asks the
 * server which modules have unfinished defects or checklists and lets the user proceed or drop
 * them.
 */
using FFImageLoading.Helpers;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Resources;
using GARVOLIX.Views.DeliveryOrder;
using GARVOLIX.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Helpers;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    public class RequestModuleViewModel: BaseViewModel
    {
        /// <summary>
        /// The running App, which supplies the user type, the selected project, the service client
        /// and the main page used for alerts and navigation.
        /// </summary>
        private App _application;
        private GARVOLIX.Models.Enums.UserType role;
        /// <summary>
        /// Cleared after the first SubscribeEvents call, whether or not that load succeeded, so
        /// later calls do not reload.
        /// </summary>
        bool initialLoad = true;

        /// <summary>
        /// Full list from the last successful load, and null until then.
        /// </summary>
        private List<DeliveryOrderBatchRunModel> allbatchRuns;
        // The selected modules, also those the search filter hides.
        private IEnumerable<DeliveryOrderBatchRunModel> SelectedBatchRuns => (allbatchRuns ?? BatchRuns.ToList()).Where(x => x.IsSelected);

        private ObservableCollection<DeliveryOrderBatchRunModel> _batchRuns;
        public ObservableCollection<DeliveryOrderBatchRunModel> BatchRuns
        {
            get { return _batchRuns; }
            set { SetProperty(ref _batchRuns, value); }
        }


        private bool _isMainContractor = false;
        private bool _isNotMainContractor = false;

        /// <summary>
        /// True once modules are in the cart. In this mode a tap can add items but not remove them,
        /// and RemoveModuleFromCart becomes active.
        /// </summary>
        private bool _isCartMode = false;
        private DateTime _mininumDate = DateTime.Now.Date;
        public DateTime MininumDate
        {
            get { return _mininumDate; }
            set { SetProperty(ref _mininumDate, value); }

        }

        /// <summary>
        /// Starts as today's date at midnight and is copied onto every selected run in ReviewCart.
        /// </summary>
        private DateTime _deliveryDate = DateTime.Now.Date;
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set { SetProperty(ref _deliveryDate, value); }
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

        public bool IsCartMode 
        { 
            get { return _isCartMode; }
            set { SetProperty(ref _isCartMode, value); }
        }

        /// <summary>
        /// Kept as the inverse of IsCartMode by AddModulesToCart.
        /// </summary>
        private bool _isSelectionMode = true;
        public bool IsSelectionMode 
        { 
            get { return _isSelectionMode; }
            set { SetProperty(ref _isSelectionMode, value); }
        }
        public ICommand ModuleSelectionCommand { get; private set; }
        public ICommand RemoveFromCartCommand { get; private set; }
        public ICommand AddToCartCommand { get;private set; }
        public ICommand ReviewCartCommand { get; private set; }
        public ICommand SearchModuleCommand { get; private set; }

        /// <summary>
        /// Reads the role from the App's user type once. InitializeAsync then sets up the empty
        /// list, the contractor flags and the commands. Data is loaded later, in SubscribeEvents,
        /// not here.
        /// </summary>
        public RequestModuleViewModel()
        {
            _application = Application.Current as App;
            role = Helpers.Common.GetUserRole(_application.UserType);
            InitializeAsync();
        }

        /// <summary>
        /// Loads the batch runs only on the first call.
        /// </summary>
        public async Task SubscribeEvents()
        {
            if(initialLoad)
            {
                await GetBatchRuns();
            }
            initialLoad = false;
        }

        private void InitializeAsync()
        {
            BatchRuns = new ObservableCollection<DeliveryOrderBatchRunModel>();
            // Exactly one of the two contractor flags ends up true.
            IsMainContractor = role == GARVOLIX.Models.Enums.UserType.mainContractor;
            IsNotMainContractor = !IsMainContractor;
            ModuleSelectionCommand = new Command<DeliveryOrderBatchRunModel>((DeliveryOrderBatchRunModel order) => { ModuleSelection(order); });
            AddToCartCommand = new Command(async () => await AddModulesToCart());
            RemoveFromCartCommand= new Command<DeliveryOrderBatchRunModel>((DeliveryOrderBatchRunModel order) => { RemoveModuleFromCart(order); });
            ReviewCartCommand = new Command(async () => await ReviewCart());
            SearchModuleCommand = new Command<string>(async (searchText) => { await OnModuleSearch(searchText); });
        }

        /// <summary>
        /// Fetches the project's modules and rebuilds both BatchRuns and allbatchRuns from them. A
        /// missing selected project makes .Value throw, and the catch turns that into an error
        /// alert. A non-success response shows the server message. A success with null data leaves
        /// both lists untouched.
        /// </summary>
        private async Task GetBatchRuns()
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                int salesId = (_application.SelectedProject?.Id).Value;
                ResultModelOfListOfDeliveryOrderModulesModel result = await _application.saleOrderClient.GetDeliveryOrderModulesBySalesIdAsync(salesId);

                // Only response code _1 is treated as success.
                if(result!=null && result.ResponseCode== ResultModelOfListOfDeliveryOrderModulesModelResponseCode._1)
                {
                    if(result.ResponseData!=null)
                    {
                        var bRuns = new ObservableCollection<DeliveryOrderBatchRunModel>();
                        foreach (DeliveryOrderModulesModel item in result.ResponseData)
                        {
                            // Rows without a name, or with a missing or non-positive BatchRunId,
                            // are dropped.
                            if (!string.IsNullOrWhiteSpace(item.BatchRunName) && item.BatchRunId.HasValue && item.BatchRunId>0)
                            {
                                // A null DeliveryOrderStatus maps to enum value 0.
                                // HasDeliveryOrder is true when either the delivery order id or
                                // the delivery request id is positive; for example,
                                // DeliveryOrderId null with DeliveryRequestId 5 still locks the
                                // module.
                                var module = new DeliveryOrderBatchRunModel()
                                {
                                    BatchRunId = item.BatchRunId.Value,
                                    BatchRunName = item.BatchRunName,
                                    BatchRunStatus = item.BatchRunStatus,
                                    DeliveryOrderId = item.DeliveryOrderId,
                                    DeliveryOrderNumber = item.DeliveryOrderNumber,
                                    DeliveryOrderStatus = (GARVOLIX.Models.Enums.DeliveryOrderStatus)(item.DeliveryOrderStatus.HasValue ? item.DeliveryOrderStatus.Value : 0),
                                    HasDeliveryOrder = ((item.DeliveryOrderId.HasValue && item.DeliveryOrderId > 0) || (item.DeliveryRequestId.HasValue && item.DeliveryRequestId > 0)) ? true : false
                                };

                                // Locked modules get a grey background.
                                if (module.HasDeliveryOrder)
                                    module.BGColor = Color.FromHex("c3c3c3");
                                bRuns.Add(module);    
                            }
                        }
                        // Both lists are built from new model objects, so a reload drops earlier
                        // selections and also clears any search filter.
                        BatchRuns = bRuns;
                        allbatchRuns = BatchRuns.ToList();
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

        private async Task OnModuleSearch(string searchText)
        {
            await SearchModules(searchText);
        }

        /// <summary>
        /// Filters the full list by comparing lower-cased BatchRunName against lower-cased search
        /// text as a substring. An empty search text matches every name, so it restores the full
        /// list. Before the first load allbatchRuns is null, and the shown list is left as it is.
        /// </summary>
        public async Task SearchModules(string searchText)
        {
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                searchText = searchText?.ToLower();
                IEnumerable<DeliveryOrderBatchRunModel> filteredBatchRun = allbatchRuns?.Where(x => x.BatchRunName.ToLower().Contains(searchText));
                if (filteredBatchRun != null)
                {
                    BatchRuns = filteredBatchRun.ToObservableCollection();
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
        /// Handles a row tap. Locked modules never change. In cart mode a tap does not deselect an
        /// item, so only RemoveModuleFromCart takes things out of the cart. A row tapped in cart
        /// mode joins the cart at once and shows its delete icon. Exceptions are swallowed.
        /// </summary>
        private void ModuleSelection(DeliveryOrderBatchRunModel module)
        {
            if (IsBusy)
                return;
            try
            {
                if (module == null)
                    return;
                if (module.HasDeliveryOrder || (module.IsSelected && IsCartMode))
                    return;
                module.IsSelected = !module.IsSelected;
                if (IsCartMode)
                    module.ShowDeleteIcon = module.IsSelected;
                else
                    module.ShowDeleteIcon = false;
                
                // Copies the new state onto the entry with the same BatchRunId in the full list,
                // so it survives a later search that rebuilds BatchRuns.
                if (allbatchRuns != null)
                {
                    int index = allbatchRuns.FindIndex(x => x.BatchRunId == module.BatchRunId);
                    if (index > -1)
                    {
                        allbatchRuns[index].IsSelected = module.IsSelected;
                        allbatchRuns[index].ShowDeleteIcon = module.ShowDeleteIcon;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs at least one selection, counted across the full list rather than only the filtered
        /// view. Only a "done" or "noted" status switches into cart mode, where every selected run
        /// shows its delete icon. On "clear" the flagged modules have already been deselected, and
        /// selection mode stays on.
        /// </summary>
        private async Task AddModulesToCart()
        {
            if (IsBusy)
                return;
            if (!SelectedBatchRuns.Any())
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select at-least one module to add to cart", AppResources.OK);
                return;
            }
            IsBusy = true;
            // BatchRunId is set on every loaded run, because GetBatchRuns copies it from rows that
            // have it.
            List<int> modules = SelectedBatchRuns.Select(x => x.BatchRunId.Value).ToList();
            string result = await GetModuleStatus(modules);
            if (result == "done" || result == "noted")
            {
                IsCartMode = true;
                IsSelectionMode = !IsCartMode;
                foreach (DeliveryOrderBatchRunModel module in SelectedBatchRuns)
                {
                    module.ShowDeleteIcon = true;
                }
            }
            IsBusy = false;
        }

        /// <summary>
        /// Ignored outside cart mode and for locked modules. It hides the delete icon, flips
        /// IsSelected and mirrors both into the full list, as ModuleSelection does. Cart mode stays
        /// on even after the last item is removed.
        /// </summary>
        private void RemoveModuleFromCart(DeliveryOrderBatchRunModel module)
        {
            if (IsBusy)
                return;
            if (module==null || !IsCartMode)
                return;
            if (module.HasDeliveryOrder)
                return;
            module.ShowDeleteIcon = false;
            module.IsSelected = !module.IsSelected;

            if (allbatchRuns != null)
            {
                int index = allbatchRuns.FindIndex(x => x.BatchRunId == module.BatchRunId);
                if (index > -1)
                {
                    allbatchRuns[index].IsSelected = module.IsSelected;
                    allbatchRuns[index].ShowDeleteIcon = module.ShowDeleteIcon;
                }
            }
        }

        /// <summary>
        /// Stamps the chosen DeliveryDate onto each selected run, including runs hidden by the
        /// search, then pushes ReviewCartView with that list.
        /// </summary>
        private async Task ReviewCart()
        {
            if (IsBusy)
                return;
            try
            {
                if (!SelectedBatchRuns.Any())
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "Please select at-least one module to add to cart", AppResources.OK);
                    return;
                }
                IsBusy = true;
                List<DeliveryOrderBatchRunModel> selectedRuns = SelectedBatchRuns.ToList();
                foreach (DeliveryOrderBatchRunModel br in selectedRuns)
                    br.DeliveryDate = DeliveryDate;

                await _application.MainPage.Navigation.PushAsync(new ReviewCartView(selectedRuns));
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
        /// Returns one of four strings. It gives "done" when the server reports no flagged modules
        /// and "noted" when the user accepts the reminder. It gives "clear" when the user goes
        /// back, after the flagged runs are deselected, and "error" on a failed response or an
        /// exception. It sets IsBusy itself and clears it in finally, so the flag is already off
        /// when the caller resumes.
        /// </summary>
        private async Task<string> GetModuleStatus(List<int> batchRunIds)
        {
            try
            {
                IsBusy = true;
                int projId = (_application.SelectedProject?.Id).Value;
                ResultModelOfListOfModuleStatusModel result =await _application.saleOrderClient.GetModuleStatusAsync(projId, new DeliveryOrderRequest() { AttachedBatchRunIds = batchRunIds });
                if (result != null && result.ResponseCode == ResultModelOfListOfModuleStatusModelResponseCode._1)
                {
                    if (result.ResponseData == null || result.ResponseData?.Count==0)
                    {
                        return "done";
                    }
                    // The reminder names each flagged module once, joined by commas, for example
                    // "A,B has incomplete defect/checklist".
                    IEnumerable<string> modulesname = result.ResponseData.Select(x => x.BatchRunName).Distinct();
                    string modulesInfo = string.Join(",", modulesname);
                    bool result1 = await _application.MainPage.DisplayAlert("Reminder", $"{modulesInfo} has incomplete defect/checklist", "Noted & Proceed", "Back");
                    if (result1)
                    {
                        return "noted";
                    }
                    else
                    {
                        // Only the flagged runs are deselected, and other selections stay as they
                        // are.
                        foreach (DeliveryOrderBatchRunModel module in SelectedBatchRuns)
                        {
                            if(result.ResponseData.Any(p=>p.BatchRunId == module.BatchRunId))
                            {
                                module.ShowDeleteIcon = false;
                                module.IsSelected = false;
                            }
                        }
                        return "clear";
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                    return "error";
                }
            }
            catch(Exception ex)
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
