/*
 * Carries one personnel labor entry on a batch run step: nullable ids and names, a planned type
 * number, and a status held both as an enum and as a display string. The two status members share
 * no state, so setting one leaves the other unchanged.
 */
namespace GARVOLIX.Models
{
    using GARVOLIX.Models.Enums;

    public class BatchRunStepLaborDetailModel
    {
        private BatchRunStepLaborStatusType _batchRunStepLaborStatus;
        private string _stepLaborStatusString;

        public int? BatchRunStepLaborId { get; set; }

        public int? BatchRunStepId { get; set; }

        public string BatchRunStepName { get; set; }

        public int? PersonnelId { get; set; }

        public string PersonnelName { get; set; }

        public int PlannedType { get; set; }

        public BatchRunStepLaborStatusType BatchRunStepLaborStatus
        {
            get
            {
                return this._batchRunStepLaborStatus;
            }

            set
            {
                this._batchRunStepLaborStatus = value;
            }
        }

        public string StepLaborStatusString
        {
            get
            {
                return this._stepLaborStatusString;
            }

            set
            {
                // Maps a status name to a display label, e.g. "LoadStep" becomes "Running" and
                // "UnloadStep" becomes "Done". Matching is exact and case-sensitive, and null or
                // any other text stores "", so assigning back a label already read, such as
                // "Running", clears it.
                if (value == "NothingSet")
                {
                    this._stepLaborStatusString = "Ready";
                }
                else if (value == "LoadStep")
                {
                    this._stepLaborStatusString = "Running";
                }
                else if (value == "PausePersonnel")
                {
                    this._stepLaborStatusString = "Pause";
                }
                else if (value == "UnloadStep")
                {
                    this._stepLaborStatusString = "Done";
                }
                else
                {
                    this._stepLaborStatusString = "";
                }
            }
        }
    }
}
