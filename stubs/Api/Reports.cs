// Stands in for the server side of the app's DashboardClient (figures computed from the store) and for the pages the app
// opens in a browser or web view: the report viewer (ReportID 31 checklist, 34 delivery order, 38 defect) and the activity report.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using GARVOLIX;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static Api.ApiServer;

namespace Api
{
    public static class Pages
    {
        public static void Map(WebApplication app, Store store)
        {
            var g = app.MapGroup("api/Dashboard");
            g.MapGet("GetGarvolixDefectSummaryReport", (int salesOrderId) => Ok(store.Issues.Where(i => i.SalesOrderId == salesOrderId && IssueApi.Status(i) != 6)
                .GroupBy(i => store.IssueTypes.FirstOrDefault(t => t.Id == i.Type)?.Name ?? "Other")
                .Select(x => new GARVOLIXDefectSummaryReportModel
                {
                    Issue_name = x.Key, WIP = x.Count(i => IssueApi.Status(i) == 3).ToString(), Resolved = x.Count(i => IssueApi.Status(i) == 4), Closed = x.Count(i => IssueApi.Status(i) == 5)
                }).ToList()));
            g.MapGet("GetGarvolixInventorySummaryReport", (int salesOrderId) => Ok(
                (from run in store.Runs.Where(r => r.SaleSchedulingId == store.Project(salesOrderId).Id)
                 from step in store.Steps.Where(s => s.BatchRunId == run.BatchRunId)
                 let used = store.Resources.Where(x => x.BatchRunStepId == step.Id).ToList()
                 where used.Count > 0
                 select new GARVOLIXInventorySummaryReportModel
                 {
                     PROJECT_ID = run.SaleSchedulingId, PROJECT_NAME = run.SaleSchedulingName, MODULE_ID = run.BatchRunId, MODULE_NAME = run.BatchRunName, MODULE_START_DATE_TIME = run.BatchRunActualStartTime,
                     TRADE = step.Name, TOTAL_PLAN_HOUR = step.CustomRunTime / 60, TOTAL_ACTUAL_HOUR = Math.Round(store.Labors.Where(l => l.BatchRunStepId == step.Id).Sum(l => l.ActualRuntimeInSeconds ?? 0) / 3600, 2),
                     TOTAL_PLAN_QTY = used.Sum(x => x.PlannedAmount ?? 0), TOTAL_ACTUAL_QTY = used.Where(x => x.AdditionalDetails?.IsUsed != false).Sum(x => x.AmountUsed ?? 0),
                     BALANCE_QTY = used.Sum(x => x.PlannedAmount ?? 0) - used.Where(x => x.AdditionalDetails?.IsUsed != false).Sum(x => x.AmountUsed ?? 0),
                     UOM = string.Join("/", used.Select(x => x.UnitOfMeasurementSymbol).Distinct())
                 }).ToList()));
            g.MapGet("GetGarvolixJigStatusReport", () => Ok(
                (from run in store.Runs
                 from step in store.Steps.Where(s => s.BatchRunId == run.BatchRunId && (s.JigId != null || !store.Steps.Any(x => x.BatchRunId == run.BatchRunId && x.JigId != null)))
                 let jig = store.Jigs.FirstOrDefault(j => j.Id == step.JigId)
                 from user in Workers(store, step)
                 select new GARVOLIXMobileJigStatusReportModel
                 {
                     ID = step.Id, MACHINE_NAME = jig?.Name, MODULE_NAME = run.BatchRunName, MODULE_ID = run.BatchRunId, JIG_ID = jig?.Id, STEP_STATUS = StepApi.Status(step),
                     JIG = jig?.Name, HEADINGS = jig?.Heading ?? "No Jig Module", USER_ID = user
                 }).ToList()));
            g.MapGet("GetGarvolixModuleStatusReport", () => Ok(
                (from run in store.Runs
                 from step in store.Steps.Where(s => s.BatchRunId == run.BatchRunId)
                 from user in Workers(store, step)
                 let person = store.Users.FirstOrDefault(u => u.Id == user)
                 select new GARVOLIXMobileModuleStatusReportModel
                 {
                     MODULE_ID = run.BatchRunId, MODULE_NAME = run.BatchRunName, STEP_ID = step.Id, STEP_STATUS = StepApi.Status(step), STEP_NAME = step.Name,
                     QUALIFICATION_NAME = person?.Qualifications.FirstOrDefault(q => q.StartsWith(run.SaleSchedulingName ?? "", StringComparison.OrdinalIgnoreCase)), USER_ID = user
                 }).ToList()));
            // the app asks 1 for the table (modules by level) and 2 for the pie chart (modules by state, as NAME and VALUE)
            g.MapGet("GetGarvolixProductionSummaryReport", (int personnelId, int salesOrderId) =>
            {
                var levels = Levels(store, salesOrderId);
                if (personnelId != 2) return Ok(levels);
                GARVOLIXProductionSummaryReportModel Slice(string name, Func<GARVOLIXProductionSummaryReportModel, int?> count) => new() { NAME = name, VALUE = levels.Sum(count) };
                return Ok(new[] { Slice("NOT STARTED", l => l.TOTAL_MODULE_NOT_STARTED), Slice("IN PROGRESS", l => l.TOTAL_MODULE_IN_PROGRESS),
                    Slice("STORED AT GARVOLIX", l => l.STORED_IN_GARVOLIX), Slice("SITE RECEIVED", l => l.TOTAL_SITE_RECEIVED) });
            });

            app.MapGet("ReportViewer/Home", (int reportID, string project, string module, string qAQC_Number, int? dO_No, string issue_ID) => reportID switch
            {
                31 => ChecklistReport(store, project, module, qAQC_Number),
                34 => DeliveryReport(store, dO_No),
                38 => DefectReport(store, project, module, issue_ID),
                _ => throw new ApiError($"Report {reportID} is not known.")
            });
            app.MapGet("NonProductionReport/Reports", (int brid) => Activity(store, brid));
            app.MapGet("NonProductionReport/Reports/GetActivityStatusonmobile/{id:int}", (int id) => Activity(store, id));
        }

        static List<GARVOLIXProductionSummaryReportModel> Levels(Store store, int salesOrderId) => store.Runs.Where(r => r.SaleSchedulingId == store.Project(salesOrderId).Id)
            .GroupBy(r => r.Level).OrderBy(x => x.Key).Select(x =>
            {
                var steps = x.ToDictionary(r => r, r => store.Steps.Where(s => s.BatchRunId == r.BatchRunId).ToList());
                bool Done(Run r) => steps[r].Count > 0 && steps[r].All(s => StepApi.Status(s) == 5);
                bool Started(Run r) => steps[r].Any(s => StepApi.Status(s) is 3 or 5 or 6);
                bool Received(Run r) => store.DeliveryOrders.Any(d => (int?)d.Status == 3 && d.AttachedBatchRuns.Any(m => m.BatchRunId == r.BatchRunId));
                return new GARVOLIXProductionSummaryReportModel
                {
                    LEVEL = x.Key, TOTAL_MODULE_NOT_STARTED = x.Count(r => !Started(r)), TOTAL_MODULE_IN_PROGRESS = x.Count(r => Started(r) && !Done(r)),
                    TOTAL_MODULE_COMPLETED = x.Count(Done), TOTAL_SITE_RECEIVED = x.Count(Received), STORED_IN_GARVOLIX = x.Count(r => Done(r) && !Received(r)), VALUE = x.Count()
                };
            }).ToList();

        static IEnumerable<int?> Workers(Store store, Step step)
        {
            var ids = store.Labors.Where(l => l.BatchRunStepId == step.Id).Select(l => l.PersonnelId).ToList();
            return ids.Count == 0 ? new int?[] { null } : ids;
        }

        static Run RunNamed(Store store, string project, string module) =>
            store.Runs.FirstOrDefault(r => string.Equals(r.BatchRunName, module?.Trim(), StringComparison.OrdinalIgnoreCase)
                && (string.IsNullOrEmpty(project) || string.Equals(r.SaleSchedulingName, project.Trim(), StringComparison.OrdinalIgnoreCase)))
            ?? throw new ApiError($"Module {module} of project {project} was not found.");

        static IResult ChecklistReport(Store store, string project, string module, string number)
        {
            var run = RunNamed(store, project, module);
            var list = Store.Find(store.Checklists, c => c.BatchRunId == run.BatchRunId && c.SalesOrderChecklistNumber?.ToString() == number, "Checklist", null);
            var values = store.ChecklistValues.Where(v => v.ChecklistRelationId == list.ChecklistRelationId).ToList();
            return Html($"Checklist {list.SalesOrderChecklistNumber}: {list.Name}", new[] { ("Project", run.SaleSchedulingName), ("Module", run.BatchRunName), ("Status", StatusName((int)(list.Status ?? 0))) },
                new[] { "Item", "Value", "Remarks", "By" },
                store.ChecklistItems.Where(i => i.ChecklistId == list.Id).OrderBy(i => i.DisplayIndex).Select(i => values.FirstOrDefault(v => v.ChecklistItem_ItemColumnRelationId == i.Item_ColumnRelationId) is var v
                    ? new[] { i.Name, v?.ChecklistValue, v?.Notes, store.PersonName(v?.PersonnelId) } : null));
        }

        static IResult DeliveryReport(Store store, int? id)
        {
            var d = store.DeliveryOrder(id);
            return Html($"Delivery order {d.DeliveryNumber}", new[]
                {
                    ("Project", d.SalesOrderName), ("Status", new[] { "", "Draft", "Submitted", "Closed" }[(int)(d.Status ?? 0)]), ("Delivery date", d.DeliveryDate?.ToString("yyyy-MM-dd")),
                    ("Issued by", d.DeliveryIssuedBy), ("Received by", d.ReceivedBy), ("Prime mover", d.PrimeMoverNumber), ("Trailer", d.TrailerNumber), ("Arrived at site", d.TimeArrivedAtSite?.ToString("yyyy-MM-dd HH:mm"))
                },
                new[] { "Module", "Checklists" }, d.AttachedBatchRuns.Select(m => new[] { m.BatchRunName, m.ChecklistCount?.ToString() }));
        }

        static IResult DefectReport(Store store, string project, string module, string number)
        {
            var run = RunNamed(store, project, module);
            var issue = Store.Find(store.Issues, i => i.TragetItemId == run.BatchRunId && i.IssueNumber == number?.Trim(), "Defect", null);
            return Html($"Defect #{issue.IssueNumber}: {issue.Name}", new[]
                {
                    ("Project", run.SaleSchedulingName), ("Module", run.BatchRunName), ("Type", store.IssueTypes.FirstOrDefault(t => t.Id == issue.Type)?.Name),
                    ("Status", new[] { "", "", "", "Assigned", "Resolved", "Closed", "Draft", "Created" }[IssueApi.Status(issue)]), ("Reported by", issue.ReporterPersonnelName), ("Assigned to", issue.AssignedPersonnelName)
                },
                new[] { "#", "Date", "By", "Notes", "Image" },
                store.IssueLogs.Where(l => l.IssueId == issue.Id).OrderBy(l => l.SequenceNumber)
                    .Select(l => new[] { l.SequenceNumber?.ToString(), l.DateTimeUpdated?.ToString("yyyy-MM-dd HH:mm"), l.PersonnelName, l.Notes, l.ContentDetail?.ContentUrl }));
        }

        static IResult Activity(Store store, int runId)
        {
            var run = store.Run(runId);
            return Html($"Activity of {run.BatchRunName}", new[] { ("Project", run.SaleSchedulingName), ("Status", StatusName(run.BatchRunStatus ?? 0)) },
                new[] { "Step", "Status", "Personnel", "Started", "Ended", "Runtime (min)" },
                store.Steps.Where(s => s.BatchRunId == runId).OrderBy(s => s.Index).SelectMany(s => Workers(store, s).Select(p => store.Labors.FirstOrDefault(l => l.BatchRunStepId == s.Id && l.PersonnelId == p) is var l
                    ? new[] { s.Name, StatusName(StepApi.Status(s)), l?.PersonnelName, l?.StartDateTime?.ToString("yyyy-MM-dd HH:mm"), l?.EndDateTime?.ToString("yyyy-MM-dd HH:mm"), Math.Round((l?.ActualRuntimeInSeconds ?? 0) / 60, 1).ToString() } : null)));
        }

        static string StatusName(int status) => status switch { 1 => "Queued", 2 => "Ready", 3 => "Running", 5 => "Done", 6 => "Paused", 8 => "Unassigned", 10 => "Cancelled", _ => "Not started" };

        static IResult Html(string title, (string, string)[] fields, string[] headings, IEnumerable<string[]> rows)
        {
            string E(string s) => WebUtility.HtmlEncode(s ?? "");
            var html = new StringBuilder($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{E(title)}</title></head><body><h1>{E(title)}</h1><table>");
            foreach (var (name, value) in fields) html.Append($"<tr><th>{E(name)}</th><td>{E(value)}</td></tr>");
            html.Append("</table><table border=\"1\"><tr>").Append(string.Concat(headings.Select(h => $"<th>{E(h)}</th>"))).Append("</tr>");
            foreach (var row in rows) html.Append("<tr>").Append(string.Concat(row.Select(c => $"<td>{E(c)}</td>"))).Append("</tr>");
            return Results.Content(html.Append("</table></body></html>").ToString(), "text/html");
        }
    }
}
