/*
 * Holds a collection of defect images for a popup and closes the popup on command. The constructor
 * stores the caller's collection reference rather than a copy, so items its owner adds or removes
 * later show up through Images. Closing pops every popup on the Rg.Plugins.Popup stack, not only
 * the top one.
 */
using MvvmHelpers;
using GARVOLIX.Models.DefectTrack;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DefectTrack
{
    public class DefectLogImagesViewModel : BaseViewModel
    {
        #region Properties

        ObservableRangeCollection<DefectImageModel> _images;
        public ObservableRangeCollection<DefectImageModel> Images
        {
            get { return _images; }
            set { SetProperty(ref _images, value); }
        }

        #endregion

        #region Constructors

        public DefectLogImagesViewModel(ObservableRangeCollection<DefectImageModel> logImages)
        {
            Images = logImages;
        }

        #endregion

        #region Commands

        /// <summary>
        /// A new Command is built on each read of the property; it closes all open popups.
        /// </summary>
        public ICommand ClosePopupCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await ClosePopupAsync();
                });
            }
        }

        #endregion

        #region Methods

        private async Task ClosePopupAsync()
        {
            // Skips PopAllAsync when the popup stack is already empty.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync();
            }
        }

        #endregion
    }
}
