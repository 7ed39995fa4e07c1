/*
 * Code-behind for the defect-images popup, which builds a DefectLogImagesViewModel from the
 * caller's image collection and sets it as the binding context, so the XAML can read its Images
 * list and ClosePopupCommand.
 */
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmHelpers;
using GARVOLIX.Models.DefectTrack;

namespace GARVOLIX.Views.DefectTrack
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefectLogImagesPage : PopupPage
    {
        readonly ObservableRangeCollection<DefectImageModel> logImages;
        DefectLogImagesViewModel vm;
        public DefectLogImagesPage(ObservableRangeCollection<DefectImageModel> logImages)
        {
            InitializeComponent();
            this.logImages = logImages;
            BindingContext = vm = new DefectLogImagesViewModel(logImages);
        }

        /// <summary>
        /// Returning false tells the popup plugin not to dismiss on a background tap.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
