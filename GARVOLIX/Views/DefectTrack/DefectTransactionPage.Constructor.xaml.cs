/*
 * Builds the defect transaction page from its compiled XAML, then keeps the page's LogsListview in
 * the _listview field.
 */
using DLToolkit.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.Models.DefectTrack;
using GARVOLIX.Models.Common.Custom;
using GARVOLIX.ViewModels.DefectTrack;
using GARVOLIX.Helpers.Common.Appearance;
using GARVOLIX.Helpers.Common.Business;
using GARVOLIX.Helpers.Common.Utilities;
using GARVOLIX.Helpers.Common.Offline;
using GARVOLIX.Interfaces.DefectTrack;
using GARVOLIX.Models.Common.Appearance;
using GARVOLIX.Helpers.Common.Dependency;
using GARVOLIX.DataTemplateSelectors;

namespace GARVOLIX.Views.DefectTrack
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefectTransactionPage : BaseContentPage
    {
        public DefectTransactionPage()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the named LogsListview element is only
            // assigned while the XAML loads; copying it earlier would store null.
            _listview = LogsListview;
        }
    }
}
