using GARVOLIX.ViewModels.Checklists;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModuleChecklistsPage : BaseContentPage
    {
    }
}
