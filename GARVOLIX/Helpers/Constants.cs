/*
 * Compile-time constants shared across the app: service and report base addresses, default
 * language, a download folder name, step status icon names and colours, string keys, mail settings
 * and two icon names. Because these are const, their values are copied into each assembly that
 * reads them at compile time, so a change takes effect only after those assemblies are rebuilt.
 */
using Xamarin.Forms;

namespace GARVOLIX.Helpers
{
    public class Constants
    {
        public const string AppName = "TSConnect";
        /// <summary>
        /// These base addresses have no trailing slash, so callers adding a path must supply the
        /// separator.
        /// </summary>
        public const string ApiEndPointUrl = "http://203.0.113.10/GARVOLIXAppWebApi";
        public const string ActivityReportPageUrl = "http://203.0.113.10/GARVOLIXNonProductionReport/Reports";
        public const string ReportViewerBaseURL = "http://203.0.113.10/TSC.ReportViewer/Home";
        /// <summary>
        /// Common.GetDashboardUrlByQualification appends "?id=" and a dashboard number directly, so
        /// this value must not already contain a query string.
        /// </summary>
        public const string BaseDashboardUrl = "http://203.0.113.20/GarvolixDashboards/DxDashboard.aspx";

        /// <summary>
        /// The default is stored as a language name, not a culture code.
        /// </summary>
        public const string DefaultLanguage = "English";
        public const string MainContractorQualificationKey = "main con";

        //Constants for File Downloads from PMT
        public const string FileDownloadFolderName = "TSConnect Downloads";

        //atep status image height and width
        public const double StepStatusImgHeight = 70;
        /// <summary>
        /// Width matches the height of 70, so status images stay square.
        /// </summary>
        public const double StepStatusImgWidth = 70;

        //opacity for disabled icons
        public const double DisabledIconOpacity = 0.3;

        //Icon names for every GARVOLIX Step Status
        public const string Icon_Ready = "icon_ready"; // Blue
        /// <summary>
        /// Icon values are plain names and need not match the member name, as Icon_Running and
        /// Icon_Paused show.
        /// </summary>
        public const string Icon_Running = "icon_running_1"; // Green
        public const string Icon_Paused = "step_pause"; // Yellow
        public const string Icon_Done = "icon_done"; // White
        public const string Icon_Support = "icon_support"; // White

        //Color values for every GARVOLIX Step Status
        public const string Color_Ready = "#9393ff"; // Blue
        public const string Color_Running = "59bc4c"; // Green
        public const string Color_Paused = "ff8732"; // Yellow
        public const string Color_White = "ffffff"; // White
                                                    
        /// <summary>
        /// Each key's value repeats its member name, dropping a trailing Key suffix where there is
        /// one, so code matching these strings should use the constant rather than a retyped
        /// literal.
        /// </summary>
        public const string DownloadInstructionFileKey = "DownloadInstructionFile";
        public const string DownloadChecklistImageKey = "DownloadChecklistImage";
        public const string DownloadSupportImageKey = "DownloadSupportImage";
        public const string QaQcSaveParamterKey = "QaQcSaveParamter";
        public const string QaQcViewPicTakenKey = "QaQcViewPicTaken";
        public const string QaQcCameraClickedKey = "QaQcCameraClicked";
        public const string QaQcUpdateTableView = "QaQcUpdateTableView";
        public const string QaQcAddNewColumn = "QaQcAddNewColumn";
        public const string QaQcRefreshStep = "QaQcRefreshStep";
        public const string QaQcParameterUpdated = "QaQcParameterUpdated";
        public const string QaQcStepAutoDone = "QaQcStepAutoDone";
        public const string QaQcVerificationParamUpdated = "QaQcVerificationParamUpdated";
        public const string IncompleteChecklistCommentAdded = "IncompleteChecklistCommentAdded";
        public const string ActualWorkerCountZeroCommentAdded = "ActualWorkerCountZeroCommentAdded";
        public const string ActualWorkerCountZeroManagerCommentAdded = "ActualWorkerCountZeroManagerCommentAdded";
        public const string ChecklistItemSignatureAdded = "ChecklistItemSignatureAdded";
        public const string Manager_PersonnelStepPause = "Manager_PersonnelStepPause";
        public const string DeliveryorderModuleSelected = "DeliveryorderModuleSelected";
        public const string DeliveryOrderIssueSignature = "DeliveryOrderIssueSignature";
        public const string DeliveryOrderReceivedSignature = "DeliveryOrderReceivedSignature";
        public const string DefectSolutionApprovedSignature = "DefectSolutionApprovedSignature";
        public const string DefectSolutionRejectSignature = "DefectSolutionRejectSignature";

        //Mail Constants
        public const string ExceptionMail_To = "auto.alert@mailer.example";
        public const string ExceptionMail_From = "";
        public const string ExceptionMail_SmtpHost = "";
        /// <summary>
        /// Port 587 is the standard SMTP message submission port.
        /// </summary>
        public const int ExceptionMail_Port = 587;

        public const string SettingIcon = "gear";
        public const string HomeIcon = "home";
    }
}
