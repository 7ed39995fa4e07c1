/*
 * An image entry whose ViewCommand pushes an ImageViewer page for the item's FilePathUrl, as a URL
 * source, onto the current main page's navigation stack.
 */
using GARVOLIX.Models.Enums;
using GARVOLIX.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public class SupportImageModel : ImageBaseModel
    {
        #region Methods

        /// <summary>
        /// Acts on the command parameter, not on this instance; a null item or a blank URL does
        /// nothing.
        /// </summary>
        private async Task Handle_ViewCommand(SupportImageModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.FilePathUrl))
            {
                await Application.Current.MainPage.Navigation.PushAsync(new ImageViewer(selectedItem.FilePathUrl, ImageSourceType.Url));
            }
        }
        #endregion

        #region Commands
        public override ICommand ViewCommand { get; set; }
        public override ICommand DownloadCommand { get; set; }
        #endregion

        public SupportImageModel()
        {
            // Wired in the constructor so every instance carries a ready view action.
            ViewCommand = new Command<SupportImageModel>(async (item) => await Handle_ViewCommand(item));
        }
    }
}
