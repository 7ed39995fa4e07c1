namespace GARVOLIX.Models.Enums
{
    /// <summary>
    /// IssueLog Status
    /// </summary>
    public enum IssueStatus
    {
        NotSet = 0,
        Acknowledged = 1,
        Confirmed = 2,
        Assigned = 3,
        Resolved = 4,
        Closed = 5,
        Draft = 6,
        Created = 7,
        // A submitted new defect goes to its assignee.
        Submitted = Assigned
    }
}
