/*
 * One level row of the production summary grid (the grid's columns are named after these
 * properties).
 */
namespace GARVOLIX.Models
{
    public class ProductionSummaryTableModel
    {
        public ProductionSummaryTableModel(int level, int notStarted, int inProgress, int completed, int siteReceived, int storedInGarvolix)
        {
            LEVEL = level;
            NOT_STARTED = notStarted;
            IN_PROGRESS = inProgress;
            COMPLETED = completed;
            SITE_RECEIVED = siteReceived;
            IN_GARVOLIX = storedInGarvolix;
        }

        public int LEVEL { get; set; }
        public int NOT_STARTED { get; set; }
        public int IN_PROGRESS { get; set; }
        public int COMPLETED { get; set; }
        public int SITE_RECEIVED { get; set; }
        public int IN_GARVOLIX { get; set; }
    }
}
