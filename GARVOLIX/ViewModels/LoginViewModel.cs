/*
 * Signs a user in, either with username and password or by scanning a personnel QR code. On
 * success it stores the session on the App object and replaces the main page with the home view.
 * Both paths validate through the person client, fetch the full person record, copy the id, token
 * and user type into App properties, and save them with SavePropertiesAsync before swapping
 * MainPage. The constructor skips login when a token is already saved, and IsBusy stops login
 * attempts from overlapping.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FluentValidation;
using Plugin.FirebasePushNotification;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Validations;
using GARVOLIX.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;
using Device = Xamarin.Forms.Device;

namespace GARVOLIX.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        //------------------------------// Properties
        #region Properties

        private IValidator _validator;
        private App _application;
        private INavigation _navigation;
        /// <summary>
        /// Written only by CanGoToScanPage.
        /// </summary>
        private bool isLoggedIn;

        private LoginModel _loginModel;
        public LoginModel LoginModel
        {
            get { return _loginModel; }
            set { SetProperty(ref _loginModel, value); }
        }

        private string _appVersionString;

        public string AppVersionString
        {
            get { return _appVersionString; }
            set { SetProperty(ref _appVersionString, value); }
        }
        #endregion

        //------------------------------// ICommand
        #region ICommand Methods
        public ICommand LoginCommand { get; private set; }
        public ICommand ScanToLoginCommand { get; private set; }
        #endregion

        //------------------------------// Constructor
        #region Constructor
        public LoginViewModel(INavigation navigation)
        {
            LoginModel = new LoginModel();
            _application = Xamarin.Forms.Application.Current as App;
            _navigation = navigation;
            // The model is checked before any server call, and only the first error message is
            // shown to the user.
            _validator = new LoginValidator();
            LoginCommand = new Command(async () => await HandleLoginRequest());
            ScanToLoginCommand = new Command(async () => await Handle_LoginScan());

            // A saved non-blank token counts as an active session, so the home view replaces the
            // main page straight from this constructor.
            if (!string.IsNullOrWhiteSpace(_application.UserToken))
                _application.MainPage = new NavigationPage(new HomeView());


            // Joins the localized "Version" label and the installed app version with a single
            // space.
            AppVersionString = AppResources.Version + " "+ AppInfo.VersionString;
        }

        private async Task HandleLoginRequest()
        {
            // Without an API endpoint no login is attempted; the user is told to set the URL on
            // the settings page.
            if (string.IsNullOrWhiteSpace(_application.ApiEndPointUrl))
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.NoServer, AppResources.PleaseSpecifyAPIUrlInSettingsPage, AppResources.OK);
            else { await LoginUser(); }

        }


        private async Task LoginUser()
        {
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                // Only full internet access passes; limited, local-only or unknown access is
                // treated as offline.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, AppResources.NoInternet, AppResources.OK);
                    return;
                }

                var validationResult = await _validator.ValidateAsync(LoginModel);
                if (validationResult.IsValid)
                {

                    LoginResult result =
                           await _application.PersonClient.ValidatePersonnelLoginAsync(
                               new AuthenticationRequest
                               {
                                   UserName = LoginModel.Username,
                                   Password = LoginModel.Password
                               });

              

                    // Any code other than _1 means failure: the server message is shown and
                    // nothing is stored.
                    if (result.ResponseCode != LoginResultResponseCode._1)
                    {
                        await Application.Current.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                        return;
                    }
                    else
                    {
                        _application.Username = LoginModel.Username;
                        _application.Password = LoginModel.Password;
                        _application.UserId = result.PersonnelId.ToString();
                        // Waits on the person lookup here, so Person is set before the session is
                        // saved and the home view opens.
                        _application.Person = _application.PersonClient.GetPersonnelByIdAsync(result.PersonnelId.Value).Result;
                        _application.UserToken = result.AuthorizationToken;
                        // Stores the user type as its integer value in text form; for example, an
                        // enum value of 2 is saved as "2".
                        _application.UserType = ((int)result.UserType).ToString();

                        // Saved before the page swap, so on a later start the constructor finds
                        // the token and goes straight to HomeView.
                        await _application.SavePropertiesAsync();
                        _application.MainPage = new NavigationPage(new HomeView());
                    }
                }
                else
                    await Application.Current.MainPage.DisplayAlert(AppResources.Error, validationResult?.Errors[0]?.ErrorMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex);
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;

            }
        }

        #endregion

        private async Task Handle_LoginScan()
        {
            await NavigateToScannerpage();
        }

        private async Task NavigateToScannerpage()
        {
            // The same scanner settings as the jig scanner: rear camera, fixed orientation,
            // thorough decoding and a 1000 ms gap between scans.
            MobileBarcodeScanningOptions _options = new MobileBarcodeScanningOptions
            {
                AutoRotate = false,
                UseFrontCameraIfAvailable = false,
                TryHarder = true,
                DelayBetweenContinuousScans = 1000
            };

            ZXingDefaultOverlay customOverlay = new ZXingDefaultOverlay
            {
                ShowFlashButton = false,
                TopText = AppResources.HoldPhoneUptoBarcode,
                BottomText = AppResources.ScanHappenAutomatically
            };
            customOverlay.BindingContext = customOverlay;

            ZXingScannerPage scanPage = new ZXingScannerPage(options:_options, customOverlay: customOverlay)
            {
                HasTorch = false,
                IsTorchOn = false
            };

            scanPage.OnScanResult += (result) =>
            {
                scanPage.IsScanning = false; // Let vision engine pause after scan is complete

                // The page is popped on the main thread before login runs, so the login's own page
                // swap happens with the scanner already closed.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _application.MainPage.Navigation.PopAsync();
                    if (result != null && !string.IsNullOrWhiteSpace(result.Text))
                        await ProcessQrCode(result.Text);
                });
            };

            await _application.MainPage.Navigation.PushAsync(scanPage);
        }

        /// <summary>
        /// A QR login sends only the scanned code. On success the stored username and password are
        /// set to empty strings, since nothing was typed; the rest of the session setup matches
        /// LoginUser.
        /// </summary>
        public async Task ProcessQrCode(string qrCode)
        {
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                LoginResult result =
                       await _application.PersonClient.ValidatePersonnelQrCodeLoginAsync(
                           new AuthenticationRequest
                           {
                               PersonnelQrCode = qrCode
                           });

                if (result.ResponseCode != LoginResultResponseCode._1)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result.ResponseMessage, AppResources.OK);
                    return;
                }
                else
                {
                    _application.Username = "";
                    _application.Password = "";
                    _application.UserId = result.PersonnelId.ToString();
                    _application.Person = _application.PersonClient.GetPersonnelByIdAsync(result.PersonnelId.Value).Result;
                    _application.UserToken = result.AuthorizationToken;
                    _application.UserType = ((int)result.UserType).ToString();

                    await _application.SavePropertiesAsync();
                    _application.MainPage = new NavigationPage(new HomeView());
                }
                

            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex);
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Registers this device's push token with the server for the given user and returns
        /// whether the server reported _1. Any exception returns false instead of being shown.
        /// </summary>
        private async Task<bool> RegisterDevice(int userId)
        {
            try
            {
                DeviceType deviceType=DeviceType.notSet;

                // Platforms other than iOS and Android stay notSet.
                if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
                {
                    deviceType = DeviceType.ios;
                }
                else if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                {
                    deviceType = DeviceType.android;
                }

                var token = App.DeviceToken;
                // Uses the cached static token, filling it from the Firebase plugin when it is
                // empty so later calls reuse it.
                if (string.IsNullOrEmpty(App.DeviceToken))
                {
                    App.DeviceToken = CrossFirebasePushNotification.Current.Token;
                    token = CrossFirebasePushNotification.Current.Token;
                }    

                // The local DeviceType is cast by value to the request's enum, so the two enums
                // must keep matching numeric values.
                var r = await _application.PersonClient.RegisterDeviceAsync(new RegisterDeviceRequest
                {
                    AppName = "TSConnect",
                    DeviceType = (RegisterDeviceRequestDeviceType)deviceType,
                    DeviceUniqueId = token,
                    RegisterType = RegisterDeviceRequestRegisterType._1,
                    UserId = userId
                });
                if (r.ResponseCode == BaseModelResponseCode._1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
       

        /// <summary>
        /// Stores the flag and raises CanExecuteChanged on the scan command, so any bound control
        /// re-checks the command's CanExecute.
        /// </summary>
        private void CanGoToScanPage(bool value)
        {
            isLoggedIn = value;
            (ScanToLoginCommand as Command).ChangeCanExecute();
        }

        /// <summary>
        /// Looks up the dashboard URL for the person's first QualificationModel. It uses id 0 when
        /// there is no such qualification or its id is null.
        /// </summary>
        private void SetDashboardUrl()
        {
            var q = _application.Person?.Qualifications;
            if (q != null && q.Count > 0)
            {
                var firstQualification = q.OfType<QualificationModel>().FirstOrDefault();
                var id = firstQualification?.Id ?? 0;
                var u = Common.GetDashboardUrlByQualification(id);
            }
        }


    }
}
