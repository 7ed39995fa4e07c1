/*
 * Code-behind that wraps the supplied batch runs in a view model and binds the popup to it.
 */
using MvvmHelpers;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.ViewModels.DeliveryOrder;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DOModuleSelectionPage : PopupPage
    {
        DOModuleSelectionViewModel vm;
        public DOModuleSelectionPage(ObservableRangeCollection<DeliveryOrderBatchRunModel> batchRuns)
        {
            InitializeComponent();

            // XAML bindings, including the row taps' ancestor lookup for ModuleSelectedCommand,
            // resolve against this same instance.
            BindingContext = vm = new DOModuleSelectionViewModel(batchRuns);
        }

        protected override bool OnBackgroundClicked()
        {
            // Returning false keeps the popup open on outside taps.
            return false;
        }

    }
}
