/*
 * Passes a tapped checklist item to the bound view model's selection command, then clears the
 * list's selection.
 */
using GARVOLIX.CustomControls;
using GARVOLIX.Models.Local;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChecklistCompletionPage : BaseContentPage
    {
        public ChecklistCompletionPage()
        {
            InitializeComponent();
        }

        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises this event again with a null item, which this check
            // skips.
            if (e.SelectedItem is Obj_ChecklistItem item)
            {
                var checklistTemplateItemsVM = BindingContext as ViewModels.Checklists.ChecklistTemplateItemsViewModel;
                checklistTemplateItemsVM?.SelectObjChecklistItemCommand?.Execute(item);
                ((ListView)sender).SelectedItem = null;
            }
        }

    }

}
