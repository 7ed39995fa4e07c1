/*
 * Defines two flat rows for custom dashboard reports: one per jig, with machine, module, step
 * status and color status, and one per module step, with its qualification. Property names are
 * upper case, and every numeric field is nullable.
 */
namespace GARVOLIX.Models
{
    public class CustomDashboardJigReportModel
    {
        #region Public Properties

        public int? ID { get; set; }

        public string MACHINE_NAME { get; set; }

        public string MODULE_NAME { get; set; }

        public int? MODULE_ID { get; set; }

        public int? JIG_ID { get; set; }

        public int? STEP_STATUS { get; set; }

        public int? COLOR_STATUS { get; set; }

        public string JIG { get; set; }

        public string HEADINGS { get; set; }

        #endregion
    }

    public class CustomDashboardModuleReportModel
    {
        #region Public Properties

        public int? MODULE_ID { get; set; }

        public string MODULE_NAME { get; set; }

        public int? STEP_ID { get; set; }

        public int? STEP_STATUS { get; set; }

        public string STEP_NAME { get; set; }

        public int? QUALIFICATION_ID { get; set; }

        public string QUALIFICATION_NAME { get; set; }

        #endregion
    }
}
