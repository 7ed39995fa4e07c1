/*
 * Backs the settings page: it shows the app version, the stored service URLs and the chosen
 * language, and offers reset, logout and defect-type navigation commands. Choosing a language
 * switches the resource culture at once and, after the first switch, sends the user to a fresh
 * home or login page. URL edits reach the App object only when SaveAppProperties runs, which also
 * stores the selected language. Logout deregisters the device, clears the stored credentials and
 * replaces the main page with the login page.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using GARVOLIX.Views.DefectTrack;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Plugin.Multilingual;
using System.Linq;

namespace GARVOLIX.ViewModels
{
    public class SettingsViewModel : BaseViewModel
    {
        private App _application;
        private INavigation _navigation;
        /// <summary>
        /// Starts false, so the language switch made while binding properties only sets the
        /// culture; later switches also alert and rebuild the main page.
        /// </summary>
        public bool userChangedLang = false;

        private string _appVersionString;
        private bool isManager;
        private string _apiEndPointUrl;
        private string _reportPageUrl;
        private string _reportViewerBaseUrl;
        private string _notificationBaseUrl;
        private ObservableCollection<string> _languages;
        private string _selectedLanguage;

        public ICommand ResetUrlsCommand { private set; get; }
        public ICommand LogoutCommand { private set; get; }
        public ICommand BackBtnCommand { private set; get; }
        public ICommand DefectTypesCommand { private set; get; }
        public ICommand ProjectDefectTypesCommand { private set; get; }
        /// <summary>
        /// Binding runs inside the constructor, so setting SelectedLanguage here can already switch
        /// the culture.
        /// </summary>
        public SettingsViewModel(INavigation navigation)
        {
            IsBusy = true;
            _application = Application.Current as App;
            _navigation = navigation;
            BindLanguages();
            BindUIProperties();
            ResetUrlsCommand = new Command(async () => await ResetDefaultURLs());
            LogoutCommand = new Command(async () => await LogoutUser());
            BackBtnCommand = new Command(async () => await _navigation.PopAsync());
            DefectTypesCommand = new Command(async () => await NavigateToDefectTypes());
            ProjectDefectTypesCommand= new Command(async () => await NavigateToProjectDefectTypes());
            AppVersionString = AppResources.Version + " " + AppInfo.VersionString;
            IsBusy = false;
        }

        private async Task NavigateToProjectDefectTypes()
        {
            await _application.MainPage.Navigation.PushAsync(new DefectTypeProjectMappingPage(), true);
        }

        private async Task NavigateToDefectTypes()
        {
            await _application.MainPage.Navigation.PushAsync(new DefectTypesPage(), true);
        }

        private void BindLanguages()
        {
            Languages = new ObservableCollection<string>
            {
                "English",
                "Chinese (Simplified)",
                "Malay",
                "Indonesian",
                "Vietnamese",
                "Thai"
            };
        }

        /// <summary>
        /// Finds the neutral culture whose English name equals the chosen text and makes it the
        /// current and resource culture; First throws when no culture matches. When userChangedLang
        /// is set and a navigation stack exists, it shows a notice and replaces MainPage with a new
        /// NavigationPage. That page is the login page if no token is stored and the home page
        /// otherwise, and the old navigation stack is dropped.
        /// </summary>
        private async void ChangeDefaultLanguage(string selectedLang)
        {
            CrossMultilingual.Current.CurrentCultureInfo = CrossMultilingual.Current.NeutralCultureInfoList
                .ToList()
                .First(element => element.EnglishName == selectedLang);

            AppResources.Culture = CrossMultilingual.Current.CurrentCultureInfo;


            if (userChangedLang)
            {
                if (Application.Current.MainPage.Navigation.NavigationStack?.Count > 0)
                {
                    await _application.MainPage.DisplayAlert(AppResources.LanguageChanged, AppResources.RedirectedToHomeScreen, AppResources.OK);

                    if (string.IsNullOrWhiteSpace(_application.UserToken))
                    {
                        _application.MainPage = new NavigationPage(new LoginView(false));
                    }
                    else
                    {
                        _application.MainPage = new NavigationPage(new HomeView());
                    }
                }
            }
            // Set after every call. If DefaultLanguage was null during binding, no call happened,
            // so the user's first pick still changes the culture without redirecting.
            userChangedLang = true;
        }

        private void BindUIProperties()
        {
            // Manager status is derived from the stored user type; the other lines copy the saved
            // URLs and language.
            IsManager = Common.IsManager(_application.UserType);
            ApiEndPointUrl = _application.ApiEndPointUrl;
            ActivityReportPageUrl = _application.ActivityReportPageUrl;
            ReportViewerBaseUrl = _application.ReportViewerBaseUrl;
            NotificationBaseUrl = _application.NotificationBaseUrl;
            SelectedLanguage = _application.DefaultLanguage;
        }


        /// <summary>
        /// Resets the three service URLs to fixed defaults and the notification URL to its
        /// constant, then persists them at once. The save also stores the currently selected
        /// language.
        /// </summary>
        private async Task ResetDefaultURLs()
        {
            IsBusy = true;

            ApiEndPointUrl = "https://203.0.113.10/MobileWebApi";
            ActivityReportPageUrl = "http://203.0.113.10/NonProductionReport/Reports";
            ReportViewerBaseUrl = "http://203.0.113.10/ReportViewer/Home";
            NotificationBaseUrl = NotificationUrls.AlarmApiBaseUrl;
            await SaveAppProperties();            

            IsBusy = false;
        }

        /// <summary>
        /// Copies the bound values into the App object and persists them; until this runs, edits
        /// exist only in this view model.
        /// </summary>
        public async Task SaveAppProperties()
        {
            _application.ApiEndPointUrl = ApiEndPointUrl;
            _application.ActivityReportPageUrl = ActivityReportPageUrl;
            _application.ReportViewerBaseUrl = ReportViewerBaseUrl;
            _application.NotificationBaseUrl = NotificationBaseUrl;
            _application.DefaultLanguage = SelectedLanguage;

            await _application.SavePropertiesAsync();
        }

        /// <summary>
        /// After confirmation, deregistration starts first because it returns early once UserId is
        /// empty. Its request is built before its first await, so it captures the id before the
        /// fields below are cleared. Saving the cleared properties and replacing MainPage removes
        /// the signed-in state and the navigation stack.
        /// </summary>
        private async Task LogoutUser()
        {
            bool result = await _application.MainPage.DisplayAlert("", AppResources.ConfirmLogout, AppResources.OK, AppResources.Cancel);
            if (result)
            {
                DeRegisterDevice();
                _application.UserId = null;
                _application.Username = null;
                _application.Password = null;
                _application.Person = null;
                _application.UserToken = null;
                _application.PersonType = 0;
                _application.UserType = null;
                await _application.SavePropertiesAsync();
                _application.MainPage = new NavigationPage(new LoginView(false));
            }
        }

        /// <summary>
        /// Async void and not awaited by the caller, so logout continues without waiting for the
        /// server. Any exception, including a non-numeric UserId failing conversion, is swallowed.
        /// An empty UserId skips the call.
        /// </summary>
        private async void DeRegisterDevice()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_application.UserId))
                {
                    return;
                }

                // Platforms other than iOS and Android keep notSet; the value reaches the request
                // enum through its integer value.
                DeviceType deviceType = DeviceType.notSet;
                if (Device.RuntimePlatform == Device.iOS)
                {
                    deviceType = DeviceType.ios;
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    deviceType = DeviceType.android;
                }

                await _application.PersonClient.RegisterDeviceAsync(new RegisterDeviceRequest
                {
                    UserId = Convert.ToInt32(_application.UserId),
                    DeviceUniqueId = App.DeviceToken,
                    AppName = "TSConnect",
                    DeviceType = (RegisterDeviceRequestDeviceType)(int)deviceType,
                    RegisterType = RegisterDeviceRequestRegisterType._2
                });
            }
            catch
            {
            }
        }

        public string AppVersionString
        {
            set { SetProperty(ref _appVersionString, value); }
            get
            {
                return _appVersionString;
            }
        }

        public bool IsManager
        {
            set { SetProperty(ref isManager, value); }
            get
            {
                return isManager;
            }
        }

        public string ApiEndPointUrl
        {
            set { SetProperty(ref _apiEndPointUrl, value); }
            get
            {
                return _apiEndPointUrl;
            }
        }

        public string ActivityReportPageUrl
        {
            set { SetProperty(ref _reportPageUrl, value); }
            get
            {
                return _reportPageUrl;
            }
        }

        public string ReportViewerBaseUrl
        {
            set { SetProperty(ref _reportViewerBaseUrl, value); }
            get
            {
                return _reportViewerBaseUrl;
            }
        }
        public string NotificationBaseUrl
        {
            set { SetProperty(ref _notificationBaseUrl, value); }
            get
            {
                return _notificationBaseUrl;
            }
        }

        public ObservableCollection<string> Languages
        {
            set { SetProperty(ref _languages, value); }
            get
            {
                return _languages;
            }
        }


        /// <summary>
        /// The culture change runs before the backing field is updated, and only for a non-null
        /// value that differs from the current one; assigning the same language again changes
        /// nothing.
        /// </summary>
        public string SelectedLanguage
        {
            set 
            { 
                if(value != SelectedLanguage && value != null)
                {
                    ChangeDefaultLanguage(value);
                }
                SetProperty(ref _selectedLanguage, value); 
            }
            get
            {
                return _selectedLanguage;
            }
        }

    }
}
