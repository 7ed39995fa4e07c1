/*
 * Runs the app's startup and holds session state shared across the app, persisting login, server
 * addresses and language in the Application Properties dictionary through string properties. The
 * constructor sets a global navigation bar style, fills in default service addresses, applies the
 * saved language, and then opens either the home page or the login page depending on whether a
 * token and user id are stored. Setting the API address also pushes it into every REST client held
 * here, so those clients only have a base address once that setter has run. OnStart wires push
 * notifications, and an opened notification is shown as an alert only to a logged-in user.
 */
using System;
using System.Linq;
using GARVOLIX.Clients;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using Xamarin.Forms;
using Plugin.Multilingual;
using Xamarin.Essentials;
using Plugin.FirebasePushNotification;
using GARVOLIX.Helpers;
using System.Net.Http;
using GARVOLIX.Views;
using MvvmHelpers;
using DLToolkit.Forms.Controls;

namespace GARVOLIX
{
    public partial class App : Application
    {
        /// <summary>
        /// Keys into Application.Current.Properties, which Xamarin.Forms persists between launches,
        /// so renaming one makes the value saved under the old key unreachable.
        /// </summary>
        private const string UserNameKey = "username";
        private const string UserPasswordKey = "password";
        private const string UserTokenKey = "usertoken";
        private const string UserTypeKey = "usertype";
        private const string UserIdKey = "userid";
        private const string PauseReasonHexImgKey = "pausereasonheximg";
        private const string ApiEndPointUrlKey = "apiurl";
        private const string ActivityReportsUrlKey = "reportsurl";
        private const string ReportViewerBaseUrlKey = "reportviewerurl";
        private const string NotificationBaseUrlKey = "notificationurl";
        private const string DefaultLanguageKey = "defaultlanguage";
        private const string DefaultProjectKey = "DefaultProject";

        /// <summary>
        /// Backing field for Person, filled lazily by its getter or assigned directly through the
        /// setter.
        /// </summary>
        private PersonnelModel _person;
        public static double ScreenHeight;
        public static double ScreenWidth;
        /// <summary>
        /// Filled by OnStart: on iOS it is read once at start, and on Android only when the token
        /// refresh event fires, so it can stay empty on Android until then.
        /// </summary>
        public static string DeviceToken = string.Empty;

        public BatchRunStepModel BatchRunStep;
        public SaleOrderModel SelectedProject;

        //Setting the Clients
        public PersonnelClient PersonClient = new PersonnelClient(new HttpClient());
        /// <summary>
        /// Each client gets its own HttpClient, and none of them has a base address until the
        /// ApiEndPointUrl setter assigns it.
        /// </summary>
        public BatchRunClient BatchRunClient = new BatchRunClient(new HttpClient());
        public BatchRunStepClient BatchRunStepClient = new BatchRunStepClient(new HttpClient());
        public BatchRunStepParameterClient BatchRunStepParameterClient = new BatchRunStepParameterClient(new HttpClient());
        public TransactionReasonClient TransactionReasonClient = new TransactionReasonClient(new HttpClient());
        public ScanQrCode2Client ScanQrCode2Client = new ScanQrCode2Client(new HttpClient());
        public BatchRunStepResourceClient stepResourceClient = new BatchRunStepResourceClient(new HttpClient());
        public InventoryClient inventoryClient = new InventoryClient(new HttpClient());
        public FacilityAssetClient facilityAssetClient = new FacilityAssetClient(new HttpClient());
        public DashboardClient dashboardClient = new DashboardClient(new HttpClient());
        public ChecklistClient checklistClient = new ChecklistClient(new HttpClient());
        public IssueClient issueClient = new IssueClient(new HttpClient());
        public SaleOrderClient saleOrderClient = new SaleOrderClient(new HttpClient());
        public ContentManagerClient contentManagerClient = new ContentManagerClient(new HttpClient());

        public Notifications.TriggerNotificationService triggerNotification = new Notifications.TriggerNotificationService();


        /// <summary>
        /// Loads the logged-in person on first use by blocking on the async lookup, then reuses the
        /// result.
        /// </summary>
        public PersonnelModel Person
        {
            get
            {
                // A cached person is reused only when its Id is positive, so any other cached
                // value makes every access try the lookup again.
                if (_person != null && _person.Id > 0)
                    return _person;

                if (!string.IsNullOrWhiteSpace(UserId))
                {
                    try
                    {
                        // A UserId that is not numeric makes Convert.ToInt32 throw, and the catch
                        // below turns that, like a failed request, into an empty model rather than
                        // an exception.
                        _person = PersonClient.GetPersonnelByIdAsync(Convert.ToInt32(UserId)).Result;
                    }
                    catch
                    {
                        _person = new PersonnelModel();
                    }
                }
                else
                {
                    _person = new PersonnelModel { };
                }

                return _person;
            }
            set { _person = value; }
        }

        public int PersonType { get; set; }

        public int ScannedWorkOrderNumber { get; set; }

        public string BatchRunName { get; set; }

        public bool IsQaQcItemUpdated { get; set; }

        public string NavigatingTo { get; set; }

        public string NavigatingFrom { get; set; }

        public string ChecklistItemDefectNumber { get; set; }
        


    public App()
        {
            // The XAML resources must be loaded first so that the style added below joins an
            // existing resource dictionary.
            InitializeComponent();
            VersionTracking.Track();
            FlowListView.Init();

            //Adding navigation stype globally
            var style = new Style(typeof(NavigationPage))
            {
                Setters = {
                    new Setter { Property = NavigationPage.BarTextColorProperty, Value = Color.White },
                    new Setter { Property = NavigationPage.BarBackgroundColorProperty, Value = Color.FromHex("#007889") },
                }
            };

            // Added without a key, so it acts as an implicit style for every NavigationPage,
            // including the one created below.
            Application.Current.Resources.Add(style);

            // Set Default Service URLs
            SetDefaultURLs();

            //Set Default System Language
            SetDefaultLanguage();

            //Checking for existing login
            if (!string.IsNullOrWhiteSpace(UserToken) && !string.IsNullOrWhiteSpace(UserId))
            {
                MainPage = new NavigationPage(
                     new HomeView());
            }
            else
            {
                MainPage = new NavigationPage(
                  new LoginView(false));
            }
        }

        protected override void OnStart()
        {
            //Initialize push notification to receive notifications
            try
            {
                CrossFirebasePushNotification.Current.Subscribe("general");
                // Android hands over its token only through this event, so DeviceToken is not set
                // here on that platform until a refresh arrives.
                CrossFirebasePushNotification.Current.OnTokenRefresh += (s, p) =>
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        DeviceToken = p.Token;
                    }
                };

                var token = CrossFirebasePushNotification.Current.Token;
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DeviceToken = token;
                }

                CrossFirebasePushNotification.Current.OnNotificationReceived += OnNotificationReceived;
                CrossFirebasePushNotification.Current.OnNotificationOpened += OnNotificationOpened;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the title and body of a tapped notification as an alert, but only when a user id
        /// is stored and both values are present in the payload; otherwise it does nothing.
        /// </summary>
        private void OnNotificationOpened(object source, Plugin.FirebasePushNotification.Abstractions.FirebasePushNotificationResponseEventArgs e)
        {
            if (e.Data != null)
            {
                if (!string.IsNullOrWhiteSpace(UserId))
                {
                    e.Data.TryGetValue("body", out var notificationBody);
                    e.Data.TryGetValue("title", out var notificationTitle);

                    if (notificationBody != null && notificationTitle != null)
                        MainPage.DisplayAlert(notificationTitle.ToString(), notificationBody.ToString(), "OK");
                }
            }
        }

        private void OnNotificationReceived(object source, Plugin.FirebasePushNotification.Abstractions.FirebasePushNotificationDataEventArgs e)
        {
            //Do nothings
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }

        /// <summary>
        /// Stores the default service addresses when none is saved yet or when this build is being
        /// launched for the first time, so an update replaces addresses saved by an earlier build.
        /// </summary>
        private void SetDefaultURLs()
        {
            var isFirstTimeOpeningAppAfterUpdating = VersionTracking.IsFirstLaunchForCurrentBuild;

            // Both operands are plain bools, so the non-short-circuit | gives the same result as
            // ||. When the stored value is kept, it is written back anyway because only the setter
            // passes it on to the clients.
            if (string.IsNullOrWhiteSpace(ApiEndPointUrl) | isFirstTimeOpeningAppAfterUpdating)
            {
                ApiEndPointUrl = "https://203.0.113.10/GARVOLIXAppWebApi";
            }
            else ApiEndPointUrl = ApiEndPointUrl; // hand the stored address on to the clients

            if (string.IsNullOrWhiteSpace(ActivityReportPageUrl) | isFirstTimeOpeningAppAfterUpdating)
            {
                ActivityReportPageUrl = "http://203.0.113.10/GARVOLIXNonProductionReport/Reports";
            }


            if (string.IsNullOrWhiteSpace(ReportViewerBaseUrl) | isFirstTimeOpeningAppAfterUpdating)
            {
                ReportViewerBaseUrl = "http://203.0.113.10/ReportViewer/Home";
            }

            if (string.IsNullOrWhiteSpace(NotificationBaseUrl) | isFirstTimeOpeningAppAfterUpdating)
            {
                // The notification default comes from the NotificationUrls class rather than an
                // inline literal.
                NotificationBaseUrl = NotificationUrls.AlarmApiBaseUrl;
            }
        }

        /// <summary>
        /// Falls back to "English" when no language is saved, then looks up the neutral culture
        /// whose EnglishName equals the saved name and applies it to the resource strings.
        /// </summary>
        private void SetDefaultLanguage()
        {
            if (string.IsNullOrWhiteSpace(DefaultLanguage))
            {
                DefaultLanguage = "English"; //Default Language
            }

            // First throws when no neutral culture has that EnglishName, so a wrong saved name
            // makes the App constructor fail.
            var defaultLang = DefaultLanguage;
            //Setting Default Language
            CrossMultilingual.Current.CurrentCultureInfo = CrossMultilingual.Current.NeutralCultureInfoList.ToList().First(element => element.EnglishName == defaultLang);
            AppResources.Culture = CrossMultilingual.Current.CurrentCultureInfo;
        }

        #region - appRelatedProperties
        /// <summary>
        /// Returns null when the key was never written, and "" when the key exists but holds null;
        /// UserId, DefaultProjectId, PauseReasonHexImage and DefaultLanguage follow the same
        /// pattern.
        /// </summary>
        public string Username
        {
            get
            {
                if (Properties.ContainsKey(UserNameKey))
                {
                    return Properties[UserNameKey]?.ToString() ?? "";
                }
                return null;
            }

            set
            {
                Properties[UserNameKey] = value;
            }
        }

        public string Password
        {
            get
            {
                if (Properties.ContainsKey(UserPasswordKey))
                {
                    return Properties[UserPasswordKey]?.ToString() ?? "";
                }
                return null;
            }

            set
            {
                Properties[UserPasswordKey] = value;
            }
        }

        /// <summary>
        /// Unlike Username, a key holding null gives null rather than "", as it also does for
        /// UserType and the URL properties.
        /// </summary>
        public string UserToken
        {
            get
            {
                if (Properties.ContainsKey(UserTokenKey))
                {
                    return Properties[UserTokenKey]?.ToString();
                }
                return null;
            }

            set
            {
                Properties[UserTokenKey] = value;
            }
        }

        public string UserType
        {
            get
            {
                if (Properties.ContainsKey(UserTypeKey))
                {
                    return Properties[UserTypeKey]?.ToString();
                }
                return null;
            }

            set
            {
                Properties[UserTypeKey] = value;
            }
        }

        public string UserId
        {
            get
            {
                if (Properties.ContainsKey(UserIdKey))
                {
                    return Properties[UserIdKey]?.ToString() ?? "";
                }
                return null;
            }

            set
            {
                Properties[UserIdKey] = value;
            }
        }

        public string DefaultProjectId
        {
            get
            {
                if (Properties.ContainsKey(DefaultProjectKey))
                {
                    return Properties[DefaultProjectKey]?.ToString() ?? "";
                }
                return null;
            }

            set
            {
                Properties[DefaultProjectKey] = value;
            }
        }

        public string PauseReasonHexImage
        {
            get
            {
                if (Properties.ContainsKey(PauseReasonHexImgKey))
                {
                    return Properties[PauseReasonHexImgKey]?.ToString() ?? "";
                }
                return null;
            }

            set
            {
                Properties[PauseReasonHexImgKey] = value;
            }
        }

        public string ApiEndPointUrl
        {
            get
            {
                if (Properties.ContainsKey(ApiEndPointUrlKey))
                {
                    return Properties[ApiEndPointUrlKey]?.ToString();
                }
                return null;
            }

            // Besides storing the value, this is the only place shown that sets BaseUrl on each
            // client, so a client added above must also be given its address here.
            set
            {
                Properties[ApiEndPointUrlKey] = value;
                //Setting the API BaseUrl
                PersonClient.BaseUrl = value;
                BatchRunClient.BaseUrl = value;
                BatchRunStepClient.BaseUrl = value;
                BatchRunStepParameterClient.BaseUrl = value;
                TransactionReasonClient.BaseUrl = value;
                ScanQrCode2Client.BaseUrl = value;
                stepResourceClient.BaseUrl = value;
                inventoryClient.BaseUrl = value;
                facilityAssetClient.BaseUrl = value;
                dashboardClient.BaseUrl = value;
                checklistClient.BaseUrl = value;
                issueClient.BaseUrl = value;
                saleOrderClient.BaseUrl = value;
                contentManagerClient.BaseUrl = value;
            }
        }

        public string ActivityReportPageUrl
        {
            get
            {
                if (Properties.ContainsKey(ActivityReportsUrlKey))
                {
                    return Properties[ActivityReportsUrlKey]?.ToString();
                }
                return null;
            }

            set
            {
                Properties[ActivityReportsUrlKey] = value;
            }
        }

        public string ReportViewerBaseUrl
        {
            get
            {
                if (Properties.ContainsKey(ReportViewerBaseUrlKey))
                {
                    return Properties[ReportViewerBaseUrlKey]?.ToString();
                }
                return null;
            }

            set
            {
                Properties[ReportViewerBaseUrlKey] = value;
            }
        }



        public string NotificationBaseUrl
        {
            get
            {
                if (Properties.ContainsKey(NotificationBaseUrlKey))
                {
                    return Properties[NotificationBaseUrlKey]?.ToString();
                }
                return null;
            }

            set
            {
                Properties[NotificationBaseUrlKey] = value;
            }
        }

        /// <summary>
        /// Holds a culture's EnglishName such as "English", which SetDefaultLanguage matches
        /// against the neutral culture list.
        /// </summary>
        public string DefaultLanguage
        {
            get
            {
                if (Properties.ContainsKey(DefaultLanguageKey))
                {
                    return Properties[DefaultLanguageKey]?.ToString() ?? "";
                }
                return null;
            }

            set
            {
                Properties[DefaultLanguageKey] = value;
            }
        }

        #endregion

    }
}
