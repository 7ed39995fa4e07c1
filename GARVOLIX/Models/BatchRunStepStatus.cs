/*
 * States a batch run step can take; NothingSet is zero, so an unassigned field reads as
 * NothingSet.
 */
namespace GARVOLIX.Models
{
    public enum BatchRunStepStatus
    {
        NothingSet,
        Queued,
        Ready,
        Running,
        NextInLIne,
        Done,
        Paused,
        Delayed,
        Unassigned,
        NoTemplate,
        Cancelled,
        PendingRawmaterial,
        DelayedUnforseen
    }
}
