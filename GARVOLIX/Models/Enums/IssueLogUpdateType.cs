/*
 * Events logged against an issue: draft creation, edits and deletion, then the issue's creation,
 * updates and assignment, resolution or rejected solution, attached content, and closing.
 */
using System;

namespace GARVOLIX.Models.Enums
{
    /// <summary>
    /// IssueLog Update Type
    /// </summary>
    public enum IssueLogUpdateType
    {
        NotSet = 0,
        DraftCreated = 1,
        DraftUpdated = 2,
        DraftDeleted = 3,
        IssueCreated = 4,
        IssueUpdated = 5,
        IssueAssigned = 6,
        IssueResolved = 7,
        IssueSolutionRejected = 8,
        IssueClosed = 9,
        IssueContentAttached = 10
    }
}
