/*
 * Labor status codes a batch run step can record, each numbered explicitly.
 */
namespace GARVOLIX.Models.Enums
{
    public enum BatchRunStepLaborStatusType
    {
        NothingSet = 0, 
        /// <summary>
        /// None is an alias of NothingSet, so both are 0.
        /// </summary>
        None = NothingSet,
        ConsumeMaterials = 1,
        Output = 2,
        StartPersonnel = 3,
        LoadStep = 4,
        StopPersonnel = 5,
        PausePersonnel = 6,
        UnloadStep = 7,
        /// <summary>
        /// Jumps to 28; values 8 to 27 are undefined.
        /// </summary>
        OverrideDuration = 28
    }
}
