// Stands in for the server side of the app's IssueClient: defects, their logs and images, defect types and descriptions, counts.
using System;
using System.Collections.Generic;
using System.Linq;
using GARVOLIX;
using Microsoft.AspNetCore.Builder;
using static Api.ApiServer;

namespace Api
{
    public static class IssueApi
    {
        // Issue status: 3 assigned (WIP), 4 resolved, 5 closed, 6 draft, 7 created.
        // Log type: 1 draft created, 2 draft updated, 4 created, 5 updated, 6 assigned, 7 resolved, 8 solution rejected, 9 closed, 10 content attached.
        public static void Map(WebApplication app, Store store)
        {
            var g = app.MapGroup("api/Issue");
            g.MapPost("AddIssue", (IssueRequest r) =>
            {
                var issue = new Issue { Id = store.NextId(), ReporterPersonnelId = r.CreatedById, ReportDateTime = DateTimeOffset.Now, IssueDateTime = DateTimeOffset.Now };
                issue.IssueNumber = issue.Id.ToString();
                store.Issues.Add(issue);
                return Save(store, issue, r, Status(r) == 6 ? 1 : Status(r) == 3 ? 6 : 4);
            });
            g.MapPost("UpdateIssue", (IssueRequest r) =>
            {
                var issue = store.Issue(r.Id);
                var was = (int)(issue.IssueStatus ?? 0);
                return Save(store, issue, r, Status(r) == 6 ? 2 : was == 6 && Status(r) == 3 ? 6 : 5);
            });
            g.MapPost("UpdateIssueStatus", (IssueRequest r) =>
            {
                var issue = store.Issue(r.Id);
                var logType = Status(r) switch { 4 => 7, 5 => 9, 3 => 8, _ => throw new ApiError($"A defect cannot be moved to status {Status(r)}.") };
                if (Status(r) == 4 && Status(issue) != 3) throw new ApiError("Only an assigned defect can be resolved.");
                if (Status(r) != 4 && Status(issue) != 4) throw new ApiError("Only a resolved defect can be approved or rejected.");
                issue.IssueStatus = (IssueModelIssueStatus)Status(r);
                var signature = Status(r) == 5 ? r.ApproveSignature : Status(r) == 3 ? r.RejectSignature : null;
                r.CreatedById ??= r.AssignedPersonnelId; // the app sends who acts as AssignedPersonnelId
                var seq = Log(store, issue, logType, r.Notes, r.CreatedById);
                if (!string.IsNullOrEmpty(signature)) Attach(store, issue, logType, seq, r.CreatedById, "signature.png", signature);
                return Answer(store, issue, r, logType, seq);
            });
            g.MapGet("GetIssueById2", (int id, int personnelId) =>
            {
                var issue = store.Issue(id);
                var type = store.IssueTypes.FirstOrDefault(t => t.Id == issue.Type);
                return Ok(new IssueDetailModel
                {
                    IssueDetails = issue,
                    IssueTypeDetails = new IssueTypeModel
                    {
                        Id = issue.Type, Name = type?.Name, IssueId = issue.Id, IssueTypeDescriptionId = issue.IssueTypeDescriptionId,
                        IssueTypeDescription = store.IssueTypeDescriptions.FirstOrDefault(d => d.Id == issue.IssueTypeDescriptionId)?.Name
                    },
                    // the history the app lists: solutions, rejections, approvals (log types 7-9) and the defect's own images (10)
                    Logs = store.IssueLogs.Where(l => l.IssueId == issue.Id && (int?)l.IssueLogUpdateType is >= 7 and <= 10).OrderBy(l => l.SequenceNumber).ToList()
                });
            });
            g.MapGet("GetIssuesByBatchRunId", (int batchRunId, int personnelId, bool isUserClosedOnly, int roleId) =>
                Ok(Visible(store, personnelId).Where(i => i.TragetItemId == batchRunId && (!isUserClosedOnly || Mine(i, personnelId))).ToList()));
            g.MapDelete("DeleteIssueById", (int id) =>
            {
                var issue = store.Issue(id);
                if ((int?)issue.IssueStatus != 6) throw new ApiError($"Defect #{issue.IssueNumber} is not a draft and cannot be deleted.");
                store.Issues.Remove(issue);
                store.IssueLogs.RemoveAll(l => l.IssueId == id);
                return Ok(true);
            });
            g.MapDelete("DeleteIssueRelationshipById", (int id) =>
                Ok(store.IssueLogs.RemoveAll(l => l.IssueRelationshipId == id) > 0 ? true : throw new ApiError($"Defect image {id} was not found.")));

            g.MapGet("GetIssueTypes", (int salesOrderId) => Ok(store.IssueTypes.Select(t => new IssueTypeModel
            {
                Id = t.Id, Name = t.Name, IsSelected = store.ProjectIssueTypes.TryGetValue(salesOrderId, out var ids) && ids.Contains(t.Id ?? 0)
            }).ToList()));
            g.MapPost("AddIssueType", (IssueTypeRequest r) =>
            {
                store.IssueTypes.Add(new IssueTypeModel { Id = store.NextId(), Name = Name(r) });
                return Ok(true);
            });
            g.MapPost("UpdateIssueType", (IssueTypeRequest r) =>
            {
                Store.Find(store.IssueTypes, t => t.Id == r.Id, "Defect type", r.Id).Name = Name(r);
                return Ok(true);
            });
            g.MapDelete("DeleteIssueType", (int id) =>
            {
                store.IssueTypes.Remove(Store.Find(store.IssueTypes, t => t.Id == id, "Defect type", id));
                store.IssueTypeDescriptions.RemoveAll(d => d.IssueTypeId == id);
                foreach (var ids in store.ProjectIssueTypes.Values) ids.Remove(id);
                return Ok(true);
            });
            g.MapGet("GetIssueTypeDescriptions", (int issueTypeId) =>
                Ok(store.IssueTypeDescriptions.Where(d => d.IssueTypeId == issueTypeId).Select(d => new IssueTypeModel { Id = d.Id, Name = d.Name }).ToList()));
            g.MapPost("AddIssueTypeDescription", (IssueTypeRequest r) =>
            {
                var type = Store.Find(store.IssueTypes, t => t.Id == r.IssueTypeId, "Defect type", r.IssueTypeId);
                store.IssueTypeDescriptions.Add(new TypeDescription { Id = store.NextId(), Name = Name(r), IssueTypeId = type.Id.Value });
                return Ok(true);
            });
            g.MapPost("UpdateIssueTypeDescription", (IssueTypeRequest r) =>
            {
                Store.Find(store.IssueTypeDescriptions, d => d.Id == r.Id, "Defect description", r.Id).Name = Name(r);
                return Ok(true);
            });
            g.MapDelete("DeleteIssueTypeDescription", (int id) =>
                Ok(store.IssueTypeDescriptions.RemoveAll(d => d.Id == id) > 0 ? true : throw new ApiError($"Defect description {id} was not found.")));
            g.MapPost("UpdateSaleOrderIssueTypesMapping", (IssueTypeRequest r) =>
            {
                store.ProjectIssueTypes[store.Project(r.SalesOrderId).Id.Value] = (r.IssueTypeIds ?? new List<int>()).ToList();
                return Ok(true);
            });

            g.MapGet("GetBatchRunsByIssueStatus", (int salesOrderId, int issueStatus, bool isPeriod, string timePeriod, int personnelId, bool isMyAction) =>
                Ok(ByRun(store, salesOrderId, issueStatus, isPeriod ? timePeriod : null, personnelId, i => !isMyAction || Action(i, personnelId))));
            g.MapGet("GetBatchRunsByIssueStatusAndUserId", (int salesOrderId, int issueStatus, bool isPeriod, string timePeriod, int personnelId, bool isMyAction, int roleId) =>
                Ok(ByRun(store, salesOrderId, issueStatus, isPeriod ? timePeriod : null, personnelId, i => isMyAction ? Action(i, personnelId) : Mine(i, personnelId))));
            g.MapGet("GetDefectOverviewPageCount", (int salesOrderId, int personnelId) =>
            {
                var all = Project(store, salesOrderId, personnelId).ToList();
                return Ok(new IssueCountModel { AllDefects = all.Count(i => Status(i) != 6), MyDefects = all.Count(i => Action(i, personnelId)) });
            });
            g.MapGet("GetManagerDefectStatusPageCount", (int salesOrderId, int personnelId) => Ok(Counts(Project(store, salesOrderId, personnelId))));
            g.MapGet("GetManagerMyDefectsCount", (int salesOrderId, int personnelId) =>
                Ok(Counts(Project(store, salesOrderId, personnelId).Where(i => Action(i, personnelId)))));
            g.MapGet("GetWorkerDefectOverviewPageCount", (int salesOrderId, int personnelId) =>
                Ok(Counts(Project(store, salesOrderId, personnelId).Where(i => Mine(i, personnelId)))));
        }

        static int Status(IssueRequest r) => (int)(r.Status ?? 0);

        public static int Status(IssueModel i) => (int)(i.IssueStatus ?? 0);

        static string Name(IssueTypeRequest r) => string.IsNullOrWhiteSpace(r.Description) ? throw new ApiError("Please enter a name.") : r.Description.Trim();

        static bool Mine(IssueModel i, int personnelId) => i.AssignedPersonnelId == personnelId || i.ReporterPersonnelId == personnelId;

        /// <summary>Waits for this person: the assignee must solve it, the reporter must approve or reject the solution.</summary>
        static bool Action(IssueModel i, int personnelId) =>
            (Status(i) == 3 && i.AssignedPersonnelId == personnelId) || (Status(i) == 4 && i.ReporterPersonnelId == personnelId);

        /// <summary>Issues a person may see: all but other people's drafts.</summary>
        static IEnumerable<Issue> Visible(Store store, int personnelId) => store.Issues.Where(i => Status(i) != 6 || i.ReporterPersonnelId == personnelId);

        static IEnumerable<Issue> Project(Store store, int salesOrderId, int personnelId) => Visible(store, personnelId).Where(i => i.SalesOrderId == salesOrderId);

        static IssueCountModel Counts(IEnumerable<Issue> issues)
        {
            var list = issues.ToList();
            return new IssueCountModel
            {
                Assigned = list.Count(i => Status(i) == 3), Resolved = list.Count(i => Status(i) == 4),
                Draft = list.Count(i => Status(i) == 6), Closed = list.Count(i => Status(i) == 5)
            };
        }

        /// <summary>The project's issues in a status (0: all but drafts) and WIP age, counted per module.</summary>
        static List<IssueRelationshipModel> ByRun(Store store, int salesOrderId, int status, string period, int personnelId, Func<Issue, bool> filter)
        {
            var (min, max) = period switch
            {
                "LessThan7Days" => (0, 7), "7To14Days" => (7, 15), "15To22Days" => (15, 23), "23To30Days" => (23, 31), "MoreThan30Days" => (31, int.MaxValue), _ => (0, int.MaxValue)
            };
            return Project(store, salesOrderId, personnelId)
                .Where(i => (status == 0 ? Status(i) != 6 : Status(i) == status) && filter(i))
                .Where(i => (DateTimeOffset.Now - (i.ReportDateTime ?? DateTimeOffset.Now)).TotalDays is var age && age >= min && age < max)
                .GroupBy(i => i.TragetItemId)
                .Select(x => new IssueRelationshipModel { RelatedObjectId = x.Key, RelatedObjectName = store.Runs.FirstOrDefault(r => r.BatchRunId == x.Key)?.BatchRunName, RelatedTableId = 1, Count = x.Count() })
                .ToList();
        }

        /// <summary>Stores the request's fields on the issue and logs it; its files become content records (bytes follow by UpdateContentHexString).</summary>
        static object Save(Store store, Issue issue, IssueRequest r, int logType)
        {
            var run = store.Run(r.TargetItemId);
            (issue.Name, issue.Description, issue.Type, issue.IssueTypeDescriptionId, issue.TragetItemId, issue.Severity, issue.Priority) =
                (r.Name, r.Notes, r.IssueTypeId, r.IssueTypeDescriptionId, run.BatchRunId, r.Severity, r.Priority);
            (issue.AssignedPersonnelId, issue.IssueStatus, issue.SalesOrderId, issue.ChecklistItemId) =
                (r.AssignedPersonnelId, (IssueModelIssueStatus)(Status(r) == 0 ? 6 : Status(r)), r.SalesOrderId ?? run.SaleSchedulingId, r.ChecklistItemId);
            (issue.BatchRunName, issue.AssignedPersonnelName, issue.ReporterPersonnelName) =
                (run.BatchRunName, store.PersonName(issue.AssignedPersonnelId), store.PersonName(issue.ReporterPersonnelId));
            return Answer(store, issue, r, 10, Log(store, issue, logType, r.Notes, r.CreatedById));
        }

        static object Answer(Store store, Issue issue, IssueRequest r, int logType, int seq)
        {
            foreach (var f in r.FileDetails ?? new List<FileUploadRequest>())
                f.ContentManagerId = Attach(store, issue, logType, seq, r.CreatedById, f.FileName, f.FileHexString).Id;
            (r.Id, r.IssueNumber) = (issue.Id, issue.IssueNumber);
            return Ok(r);
        }

        static int Log(Store store, Issue issue, int logType, string notes, int? personnelId)
        {
            var seq = store.IssueLogs.Where(l => l.IssueId == issue.Id).Select(l => l.SequenceNumber ?? 0).DefaultIfEmpty().Max() + 1;
            store.IssueLogs.Add(new IssueLogModel
            {
                IssueLogId = store.NextId(), IssueId = issue.Id, DateTimeUpdated = DateTimeOffset.Now, Notes = notes, SequenceNumber = seq,
                IssueLogUpdateType = (IssueLogModelIssueLogUpdateType)logType, PersonnelId = personnelId, PersonnelName = store.PersonName(personnelId)
            });
            return seq;
        }

        static Content Attach(Store store, Issue issue, int logType, int seq, int? personnelId, string fileName, string base64)
        {
            var c = store.AddContent(fileName, base64 ?? "");
            store.IssueLogs.Add(new IssueLogModel
            {
                IssueLogId = store.NextId(), IssueId = issue.Id, DateTimeUpdated = DateTimeOffset.Now, SequenceNumber = seq, IssueRelationshipId = store.NextId(),
                IssueLogUpdateType = (IssueLogModelIssueLogUpdateType)logType, PersonnelId = personnelId, PersonnelName = store.PersonName(personnelId), ContentManagerId = c.Id,
                ContentDetail = new ContentModel { ContentManagerId = c.Id, ContentType = (ContentModelContentType)1, ContentUrl = c.Url, OriginalFileName = fileName }
            });
            return c;
        }
    }
}
