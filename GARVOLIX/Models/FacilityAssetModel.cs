/*
 * Describes one facility asset: its id, name, type, link and timesheet profile ids, availability
 * and deletion flags, purchase, install, first run, maintenance and alarm dates, capacity with a
 * unit id, a run count since the last maintenance, and a numeric status.
 */
namespace GARVOLIX.Models
{
    using System;

    public class FacilityAssetModel : BaseModel
    {
        public int id { get; set; }

        public string name { get; set; }

        public int? facilityAssetTypeId { get; set; }

        public bool? isAvailable { get; set; }

        public bool? isDeleted { get; set; }

        public int? facilityLinkId { get; set; }

        public int? timesheetProfileId { get; set; }

        public DateTime? dateTimePurchased { get; set; }

        public DateTime? dateTimeInstalled { get; set; }

        public DateTime? dateTimeFirstRun { get; set; }

        public DateTime? dateTimeLatestMaintenance { get; set; }

        public DateTime? dateTimeLatestAlarm { get; set; }

        public decimal? capacity { get; set; }

        public int? uomId { get; set; }

        public int? numberOfRunSinceLastMaintenance { get; set; }

        public int? status { get; set; }

        public string description { get; set; }
    }
}
