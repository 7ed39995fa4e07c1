// Stands in for the server side of the app's ChecklistClient: module checklists, their items, values and attachments.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using GARVOLIX;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using static Api.ApiServer;

namespace Api
{
    public static class ChecklistApi
    {
        // Checklist status: 2 ready, 3 running, 5 done. Attachment type: 1 comment, 2 image.
        public static void Map(WebApplication app, Store store)
        {
            var g = app.MapGroup("api/Checklist");
            g.MapPost("BatchRunQrCodeScan", (BatchrunQrCodeScanRequest r) =>
            {
                var run = store.RunByCode(r.QrCode) ?? throw new ApiError($"Work order {r.QrCode} is not known.");
                return Ok(new ChecklistBatchRunScanModel { BatchRunId = run.BatchRunId, BatchRunName = run.BatchRunName, BatchRunStatus = run.BatchRunStatus, Checklists = Of(store, run.BatchRunId) });
            });
            g.MapGet("GetBatchRunsByChecklistStatus", (int salesOrderId, int status, int personnelId) =>
            {
                var rows = new List<ChecklistRelationshipModel>();
                foreach (var run in store.Runs.Where(r => r.SaleSchedulingId == salesOrderId))
                {
                    var lists = Of(store, run.BatchRunId);
                    int Count(int s) => lists.Count(c => (int)(c.Status ?? 0) == s);
                    if (Count(2) > 0 && status is 0 or 2)
                        rows.Add(new ChecklistRelationshipModel { BatchRunId = run.BatchRunId, BatchRunName = run.BatchRunName, Status = (ChecklistRelationshipModelStatus)2, ReadyCount = Count(2) });
                    if (Count(3) + Count(5) > 0 && status is 0 or 3 or 5)
                        rows.Add(new ChecklistRelationshipModel { BatchRunId = run.BatchRunId, BatchRunName = run.BatchRunName, Status = (ChecklistRelationshipModelStatus)3, ReadyCount = 0, RunningCount = Count(3), ClosedCount = Count(5) });
                }
                return Ok(rows);
            });
            g.MapGet("GetChecklistItems", (int checklistId, string searchText) => Ok(store.ChecklistItems.Where(i => i.ChecklistId == checklistId
                && (string.IsNullOrWhiteSpace(searchText) || $"{i.Name} {i.Description}".Contains(searchText.Trim(), System.StringComparison.OrdinalIgnoreCase))).ToList()));
            g.MapGet("GetChecklistRelationshipAttachment", (int checklistId, int checklistRelationId) =>
                Ok(store.Attachments.Where(a => a.ChecklistRelationId == checklistRelationId).Select(a => new { Type = (int?)a.AttachmentType, a.Value }).ToList()));
            g.MapGet("GetChecklistsByRelationType", (int relatedObjectId, int relationType) => Ok(Of(store, store.Run(relatedObjectId).BatchRunId)));
            g.MapGet("GetGARVOLIXChecklistItemDetail", (int checklistId, int checklistItemId, int checklistRelationId) =>
                Ok(WithValues(store, checklistId, checklistRelationId).FirstOrDefault(i => i.Id == checklistItemId) ?? throw new ApiError($"Checklist item {checklistItemId} was not found.")));
            g.MapGet("GetGARVOLIXChecklistItemsWithValues", (int checklistId, int checklistRelationId) => Ok(WithValues(store, checklistId, checklistRelationId)));
            g.MapPost("UpdateChecklistItemsValues", (int salesOrderId, int updateRequestType, [FromBody] List<ChecklistValue> values) =>
            {
                foreach (var v in values)
                {
                    var list = Instance(store, v.ChecklistRelationId);
                    if ((int)(list.Status ?? 0) == 5 && updateRequestType != 3) throw new ApiError($"Checklist {list.Name} is already closed.");
                    Remove(store, v);
                    if (updateRequestType != 2) store.ChecklistValues.Add(v);
                    list.Status = (ChecklistModelStatus)(updateRequestType == 3 ? 5 : updateRequestType == 2 ? 2 : 3);
                }
                return Ok(true);
            });
            g.MapPost("UpdateChecklistValue", (ChecklistValue v) =>
            {
                Instance(store, v.ChecklistRelationId);
                Remove(store, v);
                store.ChecklistValues.Add(v);
                v.ResponseCode = ChecklistValueTransactionRequestResponseCode._1;
                return Ok(v);
            });
            g.MapPost("AddChecklistRelationshipAttachment", (ChecklistRelationshipAttachmentRequest r) =>
            {
                Instance(store, r.ChecklistRelationId);
                var a = JsonSerializer.Deserialize<Attachment>(JsonSerializer.Serialize(r));
                a.Id = store.NextId();
                store.Attachments.Add(a);
                return Ok(a.Id);
            });
        }

        static ChecklistModel Instance(Store store, int? relationId) => Store.Find(store.Checklists, c => c.ChecklistRelationId == relationId, "Checklist", relationId);

        static void Remove(Store store, ChecklistValueTransactionRequest v) =>
            store.ChecklistValues.RemoveAll(x => x.ChecklistRelationId == v.ChecklistRelationId && x.ChecklistItem_ItemColumnRelationId == v.ChecklistItem_ItemColumnRelationId);

        /// <summary>A run's checklists, with their item counts.</summary>
        public static List<ChecklistModel> Of(Store store, int? batchRunId)
        {
            var lists = store.Checklists.Where(c => c.BatchRunId == batchRunId).ToList();
            foreach (var c in lists)
            {
                c.TotalItems = store.ChecklistItems.Count(i => i.ChecklistId == c.Id);
                c.CompletedItems = store.ChecklistValues.Count(v => v.ChecklistRelationId == c.ChecklistRelationId && !string.IsNullOrEmpty(v.ChecklistValue));
            }
            return lists;
        }

        /// <summary>The checklist's items, each with the value stored for this checklist instance.</summary>
        static List<ChecklistItemDetailModel> WithValues(Store store, int checklistId, int relationId)
        {
            var remark = store.Attachments.LastOrDefault(a => a.ChecklistRelationId == relationId && (int?)a.AttachmentType == 1)?.Value;
            var items = store.ChecklistItems.Where(i => i.ChecklistId == checklistId).OrderBy(i => i.DisplayIndex)
                .Select(i => JsonSerializer.Deserialize<ChecklistItemDetailModel>(JsonSerializer.Serialize(i))).ToList();
            foreach (var item in items)
            {
                var v = store.ChecklistValues.FirstOrDefault(x => x.ChecklistRelationId == relationId && x.ChecklistItem_ItemColumnRelationId == item.Item_ColumnRelationId);
                (item.ChecklistValue, item.ChecklistValueComments, item.LastUpdatedById, item.LastUpdatedByName, item.LastUpdatedDate, item.LatestChecklistRemark) =
                    (v?.ChecklistValue, v?.Notes, v?.PersonnelId, store.PersonName(v?.PersonnelId), v?.Date, remark);
                item.IsPassedChecklistValue = v == null ? null : v.ChecklistValue != "Fail";
            }
            return items;
        }
    }
}
