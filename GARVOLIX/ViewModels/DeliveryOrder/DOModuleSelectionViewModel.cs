/*
 * Backs a popup where the user ticks delivery-order modules (batch runs) and confirms the choice.
 * A tap flips IsSelected on runs that have no delivery order yet. Saving gathers the ticked runs,
 * pops every open popup and publishes the list through MessagingCenter under
 * "DeliveryorderModuleSelected". The receiving page never needs a reference to this view model.
 */
using MvvmHelpers;
using Rg.Plugins.Popup.Services;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace GARVOLIX.ViewModels.DeliveryOrder
{
    public class DOModuleSelectionViewModel: BaseViewModel
    {
        private ObservableRangeCollection<DeliveryOrderBatchRunModel> batchRuns;
        public ObservableRangeCollection<DeliveryOrderBatchRunModel> BatchRuns
        {
            get { return batchRuns; }
            set { SetProperty(ref batchRuns, value); }
        }

        public ICommand ModuleSelectedCommand { get; set; }

        /// <summary>
        /// Stores the caller's collection through the backing field, so no property-changed event
        /// fires. The popup shows and changes the caller's own collection object.
        /// </summary>
        public DOModuleSelectionViewModel(ObservableRangeCollection<DeliveryOrderBatchRunModel> batchRuns)
        {
            this.batchRuns = batchRuns;
            ModuleSelectedCommand = new Command<DeliveryOrderBatchRunModel>(async (DeliveryOrderBatchRunModel batchRun) =>
            {
                await OnModuleSelection(batchRun);
            });
        }

        /// <summary>
        /// Runs that already have a delivery order stay locked, and other runs flip between
        /// selected and not selected. A null parameter is ignored.
        /// </summary>
        private async Task OnModuleSelection(DeliveryOrderBatchRunModel batchRun)
        {
            if(batchRun!=null && !batchRun.HasDeliveryOrder)
                batchRun.IsSelected = !batchRun.IsSelected;
        }

        /// <summary>
        /// Each read of this property builds a new Command instance.
        /// </summary>
        public ICommand ClosePopupCommand
        {
            get
            {
                return new Command(async () => await ClosePopupAsync());
            }
        }

        public ICommand SaveModuleCommand
        {
            get
            {
                return new Command(async () => await SaveModulesAsync());
            }
        }

        /// <summary>
        /// With nothing ticked, the popup stays open and no message is sent. Subscribers receive
        /// this view model as sender and the selected list as argument.
        /// </summary>
        private async Task SaveModulesAsync()
        {
            if(BatchRuns!=null)
            {
                List<DeliveryOrderBatchRunModel> selectedRuns = BatchRuns.Where(x=>x.IsSelected).ToList();
                if(selectedRuns!=null && selectedRuns.Count>0)
                {
                    CloseAllPopup();
                    MessagingCenter.Send(this, "DeliveryorderModuleSelected", selectedRuns);
                }
            }
        }

        private async Task ClosePopupAsync()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync(true);
            }
        }

        private async void CloseAllPopup()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync(true);
            }
        }
    }
}
