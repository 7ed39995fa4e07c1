/*
 * Base for image items that can be shown from a Base64 string, from a URL, or from a bundled
 * placeholder. Subclasses supply the view and download commands. Three derived ImageSource
 * properties are rebuilt on every read: SourceStream chooses its input by ImageSourceType, while
 * ImageSourceStream and ImageSourceFromUrl each use one fixed input. Each input setter raises its
 * own name and then every derived property that reads that input, so a binding refreshes whichever
 * image it uses. Setters notify even when the value is unchanged.
 */
using GARVOLIX.Models.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public abstract class ImageBaseModel : System.ComponentModel.INotifyPropertyChanged
    {
        public string FilePathUrl { get; set; }

        private ImageSourceType _imageSourceType;
        public ImageSourceType ImageSourceType
        {
            get { return _imageSourceType; }
            set
            {
                // Only SourceStream depends on the type, so ImageSourceStream and
                // ImageSourceFromUrl are not raised here.
                _imageSourceType = value;
                OnPropertyChanged(nameof(ImageSourceType));
                OnPropertyChanged(nameof(SourceStream));
            }
        }

        private string _imageHexString;
        public string ImageHexString
        {
            get { return _imageHexString; }
            set
            {
                _imageHexString = value;
                OnPropertyChanged(nameof(ImageHexString));
                OnPropertyChanged(nameof(ImageSourceStream));
                OnPropertyChanged(nameof(SourceStream));
            }
        }

        private ImageSource _sourceStream;
        public ImageSource SourceStream
        {
            get
            {
                // For HexString, ImageHexString must hold valid Base64. For Url, a non-blank ImageUrl
                // must be an absolute URI, because new Uri rejects relative strings; a blank one
                // shows "No_Image_Available", as does any other type whatever the inputs hold.
                if (ImageSourceType == ImageSourceType.HexString)
                {
                    _sourceStream = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(ImageHexString)));
                }
                else if (ImageSourceType == ImageSourceType.Url && !string.IsNullOrWhiteSpace(ImageUrl))
                {
                    _sourceStream = ImageSource.FromUri(new Uri(ImageUrl));
                }
                else
                {
                    _sourceStream = ImageSource.FromFile("No_Image_Available");
                }
                return _sourceStream;
            }
        }

        private ImageSource _imageSourceStream;
        public ImageSource ImageSourceStream
        {
            get 
            {
                // Unlike SourceStream, this ignores ImageSourceType and falls back to the
                // placeholder whenever the string is blank.
                if (string.IsNullOrWhiteSpace(ImageHexString))
                {
                    _imageSourceStream = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    // The lambda runs whenever the stream is opened, giving a fresh MemoryStream
                    // over newly decoded bytes each time.
                    _imageSourceStream = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(ImageHexString)));
                }
                return _imageSourceStream;
            }
        }

        private string _imageUrl;
        public string ImageUrl
        {
            get { return _imageUrl; }
            set 
            {
                _imageUrl = value;
                OnPropertyChanged(nameof(ImageUrl));
                OnPropertyChanged(nameof(ImageSourceFromUrl));
                OnPropertyChanged(nameof(SourceStream));
            }
        }

        private ImageSource _imageSourceFromUrl;
        public ImageSource ImageSourceFromUrl
        {
            get {
                // Blank URLs fall back to the placeholder. A non-blank relative URL still reaches
                // new Uri, which rejects it.
                if (string.IsNullOrWhiteSpace(ImageUrl))
                {
                    _imageSourceFromUrl = ImageSource.FromFile("No_Image_Available");
                }
                else
                {
                    _imageSourceFromUrl = ImageSource.FromUri(new Uri(ImageUrl));
                }
                return _imageSourceFromUrl;
            }
        }

        /// <summary>
        /// Both commands are abstract with setters, so each subclass decides how its items are
        /// opened and downloaded.
        /// </summary>
        public abstract ICommand ViewCommand { get; set; }
        public abstract ICommand DownloadCommand { get; set; }

        #region PropertyChanges

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// When the value is equal or the validator rejects it, nothing changes and false is
        /// returned. Otherwise the value is stored, onChanged runs, and the caller's name is
        /// raised.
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
