// Strongly typed access to Resources/AppResources.resx (English; other cultures fall back to it).
using System.Globalization;
using System.Resources;

namespace GARVOLIX.Resources
{
    public class AppResources
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("GARVOLIX.Resources.AppResources", typeof(AppResources).Assembly));

        public static CultureInfo Culture { get; set; }

        public static string ActualAndExpectedValueDoesNotMatch => ResourceManager.GetString("ActualAndExpectedValueDoesNotMatch", Culture);
        public static string ActualValue => ResourceManager.GetString("ActualValue", Culture);
        public static string ActualValuePH => ResourceManager.GetString("ActualValuePH", Culture);
        public static string Add => ResourceManager.GetString("Add", Culture);
        public static string AddColumn => ResourceManager.GetString("AddColumn", Culture);
        public static string AddRow => ResourceManager.GetString("AddRow", Culture);
        public static string Approve => ResourceManager.GetString("Approve", Culture);
        public static string AreYouSureYouWantToPauseTheStep => ResourceManager.GetString("AreYouSureYouWantToPauseTheStep", Culture);
        public static string AreYouSureYouWantToSaveTheData => ResourceManager.GetString("AreYouSureYouWantToSaveTheData", Culture);
        public static string AreYouSureYouWantToStopQaQcStep => ResourceManager.GetString("AreYouSureYouWantToStopQaQcStep", Culture);
        public static string AreYouSureYouWantToStopTheStep => ResourceManager.GetString("AreYouSureYouWantToStopTheStep", Culture);
        public static string AreYouTheLastWorkerOfStep => ResourceManager.GetString("AreYouTheLastWorkerOfStep", Culture);
        public static string Back => ResourceManager.GetString("Back", Culture);
        public static string Camera => ResourceManager.GetString("Camera", Culture);
        public static string CanNotFullyCompleteAsOtherWorkerIsWorking => ResourceManager.GetString("CanNotFullyCompleteAsOtherWorkerIsWorking", Culture);
        public static string Cancel => ResourceManager.GetString("Cancel", Culture);
        public static string CannotStopQaQcStepUntilAllItemsArePassed => ResourceManager.GetString("CannotStopQaQcStepUntilAllItemsArePassed", Culture);
        public static string Checklist => ResourceManager.GetString("Checklist", Culture);
        public static string ColumnName => ResourceManager.GetString("ColumnName", Culture);
        public static string ColumnNameExists => ResourceManager.GetString("ColumnNameExists", Culture);
        public static string Comments => ResourceManager.GetString("Comments", Culture);
        public static string ConfirmLogout => ResourceManager.GetString("ConfirmLogout", Culture);
        public static string Contact => ResourceManager.GetString("Contact", Culture);
        public static string Decline => ResourceManager.GetString("Decline", Culture);
        public static string Download => ResourceManager.GetString("Download", Culture);
        public static string EditData => ResourceManager.GetString("EditData", Culture);
        public static string EnterCommentForIncompleteWork => ResourceManager.GetString("EnterCommentForIncompleteWork", Culture);
        public static string EnterCommentForZeroActualWorkerCount => ResourceManager.GetString("EnterCommentForZeroActualWorkerCount", Culture);
        public static string EnterJigCode => ResourceManager.GetString("EnterJigCode", Culture);
        public static string EnterWO => ResourceManager.GetString("EnterWO", Culture);
        public static string Error => ResourceManager.GetString("Error", Culture);
        public static string ErrorWhileSavingTheFile => ResourceManager.GetString("ErrorWhileSavingTheFile", Culture);
        public static string ExpectedValue => ResourceManager.GetString("ExpectedValue", Culture);
        public static string FileDownloadedSuccessfully => ResourceManager.GetString("FileDownloadedSuccessfully", Culture);
        public static string HoldPhoneUptoBarcode => ResourceManager.GetString("HoldPhoneUptoBarcode", Culture);
        public static string InPauseStateWorkCannotBeFullyCompleted => ResourceManager.GetString("InPauseStateWorkCannotBeFullyCompleted", Culture);
        public static string Is => ResourceManager.GetString("Is", Culture);
        public static string IsThisUserIsTheLastWorkerOfTheStep => ResourceManager.GetString("IsThisUserIsTheLastWorkerOfTheStep", Culture);
        public static string JigAllocation => ResourceManager.GetString("JigAllocation", Culture);
        public static string LanguageChanged => ResourceManager.GetString("LanguageChanged", Culture);
        public static string LanguageSelection => ResourceManager.GetString("LanguageSelection", Culture);
        public static string Login => ResourceManager.GetString("Login", Culture);
        public static string Logout => ResourceManager.GetString("Logout", Culture);
        public static string Manage => ResourceManager.GetString("Manage", Culture);
        public static string No => ResourceManager.GetString("No", Culture);
        public static string NoInternet => ResourceManager.GetString("NoInternet", Culture);
        public static string NoQaQcParameterUpdated => ResourceManager.GetString("NoQaQcParameterUpdated", Culture);
        public static string NoServer => ResourceManager.GetString("NoServer", Culture);
        public static string OK => ResourceManager.GetString("OK", Culture);
        public static string OR => ResourceManager.GetString("OR", Culture);
        public static string OnlyPdfFilesAreSupportedForViewing => ResourceManager.GetString("OnlyPdfFilesAreSupportedForViewing", Culture);
        public static string Password => ResourceManager.GetString("Password", Culture);
        public static string PasswordMustNotEmpty => ResourceManager.GetString("PasswordMustNotEmpty", Culture);
        public static string Pause => ResourceManager.GetString("Pause", Culture);
        public static string PictureTaken => ResourceManager.GetString("PictureTaken", Culture);
        public static string Pictures => ResourceManager.GetString("Pictures", Culture);
        public static string PleaseSpecifyAPIUrlInSettingsPage => ResourceManager.GetString("PleaseSpecifyAPIUrlInSettingsPage", Culture);
        public static string RedirectedToHomeScreen => ResourceManager.GetString("RedirectedToHomeScreen", Culture);
        public static string ResetToDefault => ResourceManager.GetString("ResetToDefault", Culture);
        public static string Save => ResourceManager.GetString("Save", Culture);
        public static string SaveColumn => ResourceManager.GetString("SaveColumn", Culture);
        public static string Scan => ResourceManager.GetString("Scan", Culture);
        public static string ScanHappenAutomatically => ResourceManager.GetString("ScanHappenAutomatically", Culture);
        public static string ScanToLogin => ResourceManager.GetString("ScanToLogin", Culture);
        public static string SelectLanguage => ResourceManager.GetString("SelectLanguage", Culture);
        public static string SelectStep => ResourceManager.GetString("SelectStep", Culture);
        public static string ShouldWeStopTheStepAsAllTheWorkIsDone => ResourceManager.GetString("ShouldWeStopTheStepAsAllTheWorkIsDone", Culture);
        public static string SignAnyWhereAboveTheLine => ResourceManager.GetString("SignAnyWhereAboveTheLine", Culture);
        public static string Signatures => ResourceManager.GetString("Signatures", Culture);
        public static string SmallerValueThanPreviousValue => ResourceManager.GetString("SmallerValueThanPreviousValue", Culture);
        public static string Start => ResourceManager.GetString("Start", Culture);
        public static string Stop => ResourceManager.GetString("Stop", Culture);
        public static string StopStep => ResourceManager.GetString("StopStep", Culture);
        public static string Submit => ResourceManager.GetString("Submit", Culture);
        public static string Support => ResourceManager.GetString("Support", Culture);
        public static string TheCorrectJig => ResourceManager.GetString("TheCorrectJig", Culture);
        public static string TheItems => ResourceManager.GetString("TheItems", Culture);
        public static string TheStepIsCompleted => ResourceManager.GetString("TheStepIsCompleted", Culture);
        public static string UnableToFindJobContactAdmin => ResourceManager.GetString("UnableToFindJobContactAdmin", Culture);
        public static string UnableToFindScannedJobDetails => ResourceManager.GetString("UnableToFindScannedJobDetails", Culture);
        public static string UserJobStatusNotFound => ResourceManager.GetString("UserJobStatusNotFound", Culture);
        public static string Username => ResourceManager.GetString("Username", Culture);
        public static string UsernameMustNotEmpty => ResourceManager.GetString("UsernameMustNotEmpty", Culture);
        public static string ValueUpdatedSuccessfully => ResourceManager.GetString("ValueUpdatedSuccessfully", Culture);
        public static string Version => ResourceManager.GetString("Version", Culture);
        public static string View => ResourceManager.GetString("View", Culture);
        public static string Yes => ResourceManager.GetString("Yes", Culture);
        public static string YouHaveAlreadyCompletedWorkOnStep => ResourceManager.GetString("YouHaveAlreadyCompletedWorkOnStep", Culture);
    }
}
