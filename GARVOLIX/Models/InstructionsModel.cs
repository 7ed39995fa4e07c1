/*
 * Describes one work instruction and sends a tap on it either to the matching viewer or to a
 * download request. The constructor builds ViewCommand and DownloadCommand, and both act on the
 * item passed as the command parameter, not on this instance. Viewing sends pictures and untyped
 * items to the instruction page, audio and video to the media player, and general files to the PDF
 * viewer only when the path ends in .pdf. Downloading is handed off through MessagingCenter.
 * Preview images come from a Base64 string or a URL, and each setter raises the derived image
 * property as well as its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public class InstructionsModel: System.ComponentModel.INotifyPropertyChanged
    {
        public ICommand ViewCommand { get; private set; }
        public ICommand DownloadCommand { get; private set; }

        public InstructionsModel()
        {
            // A null parameter is ignored by both handlers, since each checks the item before
            // acting.
            ViewCommand = new Command<InstructionsModel>(async (InstructionsModel item) => await Handle_ViewCommand(item));
            DownloadCommand = new Command<InstructionsModel>((InstructionsModel item) => Handle_DownloadCommand(item));
        }

        public int? Id { get; set; }
        public string Name { get; set; }
        public string Details { get; set; }
        public InstructionsType InstructionType { get; set; }
        public string OriginalFileName { get; set; }
        public string ContentHexString { get; set; }

        public String FilePathUrl { get; set; }

        private string _imageHexString;
        public string ImageHexString
        {
            get { return _imageHexString; }
            set
            {
                _imageHexString = value;
                OnPropertyChanged(nameof(ImageHexString));
                OnPropertyChanged(nameof(InstructionImageSource));
            }
        }

        private ImageSource _instructionImageSource;

        public ImageSource InstructionImageSource
        {
            get 
            {
                if (string.IsNullOrWhiteSpace(ImageHexString))
                {
                    // show default image
                    _instructionImageSource = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    // The Base64 string is decoded each time the stream is opened, so invalid
                    // input fails at that point and not in this getter.
                    _instructionImageSource = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(ImageHexString)));
                }
                return _instructionImageSource;
            }
        }

        private string _instructionImageUrl;

        public string InstructionImageUrl
        {
            get { return _instructionImageUrl; }
            set {
                _instructionImageUrl = value;
                OnPropertyChanged(nameof(InstructionImageUrl));
                OnPropertyChanged(nameof(InstructionImageSourceFromUrl));
            }
        }

        private ImageSource _instructionImageSourceFromUrl;
        public ImageSource InstructionImageSourceFromUrl
        {
            get 
            {
                if (string.IsNullOrWhiteSpace(InstructionImageUrl))
                {
                    _instructionImageSourceFromUrl = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    // A non-blank value must be an absolute URI, or new Uri rejects it.
                    _instructionImageSourceFromUrl = ImageSource.FromUri(new Uri(InstructionImageUrl));
                }

                return _instructionImageSourceFromUrl;
            }
        }

        /// <summary>
        /// Does nothing when the item is null or has no FilePathUrl, and nothing for any
        /// InstructionType not matched below.
        /// </summary>
        async Task Handle_ViewCommand(InstructionsModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.FilePathUrl))
            {
                // None is handled like Image, so untyped instructions open on the picture page.
                if (selectedItem.InstructionType == InstructionsType.Image || selectedItem.InstructionType == InstructionsType.None)
                {
                    await Application.Current.MainPage.Navigation.PushAsync(new Screen_06_1_ViewInstructionPage(selectedItem));
                }
                else if (selectedItem.InstructionType == InstructionsType.Video || selectedItem.InstructionType == InstructionsType.Audio)
                {
                    // Source is FilePathUrl for both types; only MediaType follows
                    // InstructionType.
                    MediaPlayerModel mediaPlayerModel = new MediaPlayerModel()
                    {
                        Source = selectedItem.InstructionType == InstructionsType.Video ? selectedItem.FilePathUrl : selectedItem.FilePathUrl,
                        MediaType = selectedItem.InstructionType == InstructionsType.Video ? MediaType.Video : MediaType.Audio
                    };
                    await Application.Current.MainPage.Navigation.PushAsync(new Screen_10_MediaPlayerPage(mediaPlayerModel));
                }
                else if (selectedItem.InstructionType == InstructionsType.GeneralFile)
                {
                    // ToLower makes the check case-insensitive, so "Guide.PDF" opens while
                    // "guide.docx" gets the alert. Only the end of the path is checked, not the
                    // file content.
                    if (selectedItem.FilePathUrl.ToLower().EndsWith(".pdf"))
                    {
                        await Application.Current.MainPage.Navigation.PushAsync(new PDF_Viewer(selectedItem.FilePathUrl));
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.OnlyPdfFilesAreSupportedForViewing, AppResources.OK);
                    }
                }
            }
        }

        /// <summary>
        /// The download itself is done by whatever subscribes to "DownloadInstructionFile" with
        /// sender type InstructionsModel and an InstructionsModel argument. With no subscriber, the
        /// message has no effect.
        /// </summary>
        void Handle_DownloadCommand(InstructionsModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.FilePathUrl))
            {
                MessagingCenter.Send(this, "DownloadInstructionFile", selectedItem);
            }
        }

        #region PropertyChanges

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns false and raises nothing on an equal or rejected value. Otherwise it stores the
        /// value, runs onChanged and raises PropertyChanged under the calling member's name.
        /// </summary>
        protected virtual bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName]string propertyName = "",
            Action onChanged = null,
            Func<T, T, bool> validateValue = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            if (validateValue != null && !validateValue(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        #endregion
    }
}
