/*
 * Flat mutable record of a module's planned and actual hours and quantities within a project.
 * Apart from the two integer ids, every value-type field here is nullable, so consumers must check
 * for null before arithmetic or formatting.
 */
using System;

namespace GARVOLIX.Models.Dashboard
{
    public class InventorySummaryReportModel
    {
        public int PROJECT_ID { get; set; }

        public string PROJECT_NAME { get; set; }

        public int MODULE_ID { get; set; }

        public string MODULE_NAME { get; set; }

        public DateTime? MODULE_START_DATE_TIME { get; set; }

        public string TRADE { get; set; }

        public decimal? TOTAL_PLAN_HOUR { get; set; }

        public decimal? TOTAL_ACTUAL_HOUR { get; set; }

        public decimal? TOTAL_PLAN_QTY { get; set; }

        public decimal? TOTAL_ACTUAL_QTY { get; set; }

        public decimal? BALANCE_QTY { get; set; }

        public string UOM { get; set; }

        public int? COMPLETED_PROJECTS { get; set; }
    }
}
