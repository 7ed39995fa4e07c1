/*
 * Holds the details shown on a contact card: name, phone number, photo, and two visibility flags
 * for the empty and filled states. Every setter assigns its value and raises PropertyChanged, even
 * when the value is unchanged. The photo setter also raises PersonImage, because that picture is
 * rebuilt from PersonImageHexString on each read. The photo string is decoded as Base64 when the
 * image stream is opened, and a bundled default is shown when the string is blank.
 */
using System;
using System.Collections.Generic;

namespace GARVOLIX.Models
{
    public class ContactPageModel: System.ComponentModel.INotifyPropertyChanged
    {
        private string _personImageHexString;
        public string PersonImageHexString
        {
            get { return _personImageHexString; }
            set
            {
                // Raising PersonImage here is what makes a bound image reload; without it the card
                // would keep showing the old picture.
                _personImageHexString = value;
                OnPropertyChanged(nameof(PersonImageHexString));
                OnPropertyChanged(nameof(PersonImage));
            }
        }

        private Xamarin.Forms.ImageSource _personImage;
        public Xamarin.Forms.ImageSource PersonImage
        {
            get
            {
                // Null, empty or whitespace strings fall back to the "profileContact" file.
                if (string.IsNullOrWhiteSpace(PersonImageHexString))
                {
                    _personImage = Xamarin.Forms.ImageSource.FromFile("profileContact");
                }
                else
                {
                    // Decoding runs inside the factory each time the stream is requested, so an
                    // invalid Base64 string throws FormatException at that point and not in this
                    // getter.
                    _personImage = Xamarin.Forms.ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(PersonImageHexString)));
                }
                return _personImage;
            }
        }

        private string _personName;
        public string PersonName
        {
            get { return _personName; }
            set
            {
                _personName = value;
                OnPropertyChanged(nameof(PersonName));
            }
        }



        private bool _isVisibleNullDataImg;
        /// <summary>
        /// The empty-data flag and the content flag are independent; nothing here keeps them
        /// opposite, so callers set both.
        /// </summary>
        public bool IsVisibleNullDataImgme
        {
            get { return _isVisibleNullDataImg; }
            set {
                _isVisibleNullDataImg = value;
                OnPropertyChanged(nameof(IsVisibleNullDataImgme));
            }
        }

        private bool _isVisibleContentContact;
        public bool IsVisibleContentContact
        {
            get { return _isVisibleContentContact; }
            set {
                _isVisibleContentContact = value;
                OnPropertyChanged(nameof(IsVisibleContentContact));
            }
        }

        private string _personContactNumber;
        public string PersonContactNumber
        {
            get { return _personContactNumber; }
            set
            {
                _personContactNumber = value;
                OnPropertyChanged(nameof(PersonContactNumber));
            }
        }



        #region PropertyChanges

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns false without storing or raising anything when the new value equals the old one
        /// or the validator rejects it. Otherwise it stores the value, runs onChanged, then raises
        /// PropertyChanged for the calling member's name.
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
