/*
 * Gives a checklist image a view command that pushes an image viewer for the image's URL onto the
 * main page's navigation stack.
 */
using System;
using System.Threading.Tasks;
using GARVOLIX.Views;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Models.Enums;

namespace GARVOLIX.Models
{
    public class ChecklistImageModel : ImageBaseModel
    {
        #region Public Properties
        public override ICommand ViewCommand { get; set; }

        public override ICommand DownloadCommand { get; set; }
        #endregion Public Properties

        public ChecklistImageModel()
        {
            ViewCommand = new Command<ChecklistImageModel>(async (item) => await Handle_ViewCommand(item));
        }

        async Task Handle_ViewCommand(ChecklistImageModel selectedItem)
        {
            // The item comes from the command parameter, not from this instance; a null item or a
            // blank FilePathUrl does nothing.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.FilePathUrl))
            {
                await Application.Current.MainPage.Navigation.PushAsync(new ImageViewer(selectedItem.FilePathUrl, ImageSourceType.Url));
            }
        }
    }
}
