namespace GARVOLIX.Models.Enums
{
    // Why a comment is asked for when a step is stopped (its name is passed to CommentPopup).
    public enum StopReasonSelection
    {
        IncompleteWork,
        ActualWorkerCountZero
    }
}
