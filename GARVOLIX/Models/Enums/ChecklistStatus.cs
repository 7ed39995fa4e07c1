namespace GARVOLIX.Models.Enums
{
    public enum ChecklistStatus
    {
        NothingSet = 0,
        Queued = 1, //Preperation
        Ready = 2,
        Running = 3,
        Done = 5,
        Unassigned = 8, //Removed by engineer from worker
        Cancelled = 10
    }
}
