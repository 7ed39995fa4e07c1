// Stands in for the server side of the app's work-order clients: BatchRun, ScanQrCode2, BatchRunStep,
// BatchRunStepParameter, BatchRunStepResource, TransactionReason, Inventory and ContentManager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GARVOLIX;
using GARVOLIX.Models;
using Microsoft.AspNetCore.Builder;
using static Api.ApiServer;

namespace Api
{
    public static class StepApi
    {
        // Step status: 1 queued, 2 ready, 3 running, 5 done, 6 paused. Labour status: 4 running, 6 paused, 7 done.
        const int Running = 3, Done = 5, Paused = 6, LaborRunning = 4, LaborPaused = 6, LaborDone = 7;

        public static void Map(WebApplication app, Store store)
        {
            var run = app.MapGroup("api/BatchRun");
            run.MapGet("GetBatchRunById", (int id) => new BatchRunModel { id = id, name = store.Run(id).BatchRunName, ResponseCode = ResponseCodeEnum.success });
            run.MapGet("GetBatchRunsByQrCode", (int qrCode, int salesOrderId) => Ok(store.Run(qrCode)));
            run.MapGet("GetBatchRunsBySalesOrderId", (int salesOrderId) => Ok(store.Runs.Where(r => r.SaleSchedulingId == salesOrderId).ToList()));
            run.MapPost("ScanQrCode", (BatchrunQrCodeScanRequest r) =>
                Flat(OpenSteps(store, r).FirstOrDefault() ?? throw new ApiError($"There is no open step for you in work order {r.QrCode}.")));
            app.MapPost("api/ScanQrCode2/WithStepList", (BatchrunQrCodeScanRequest r) => Ok(OpenSteps(store, r).Select(Flat).ToList()));

            var g = app.MapGroup("api/BatchRunStep");
            g.MapGet("GetBatchRunStepByIdWithContentAsUrl", (int id) => Flat(store.Step(id)));
            g.MapGet("RefreshBatchRunStepStatus", (int batchRunStepId, int personnelId) =>
            {
                var step = store.Step(batchRunStepId);
                if (IsQa(step) && Status(step) != Done && store.Parameters.Where(p => p.BatchRunStepId == step.Id).All(Passes))
                {
                    foreach (var l in store.Labors.Where(l => l.BatchRunStepId == step.Id && (int?)l.Status is LaborRunning or LaborPaused)) Stop(l, LaborDone, null);
                    Finish(store, step);
                }
                return Flat(step);
            });
            g.MapGet("GetBatchRunStepChecklist2", (int batchRunStepId) =>
            {
                var step = store.Step(batchRunStepId);
                return new
                {
                    ChecklistType = IsQa(step) ? 2 : 1, ChecklistImageUrl = step.StepImageUrl, ResponseCode = 1, ResponseMessage = "Success",
                    BatchRunStepParameterList = store.Parameters.Where(p => p.BatchRunStepId == step.Id).ToList()
                };
            });
            // The app's instruction page counts ResponseCode 0 as success (InstructionsViewModel), so this one answers 0 on success.
            g.MapGet("GetBatchRunStepInstruction2", (int batchRunStepId) => store.Steps.Any(s => s.Id == batchRunStepId)
                ? new { InstructionList = (object)store.Instructions.Where(i => i.BatchRunStepId == batchRunStepId).ToList(), ResponseCode = 0, ResponseMessage = "Success" }
                : new { InstructionList = (object)null, ResponseCode = 1, ResponseMessage = $"Work order step {batchRunStepId} was not found." });
            g.MapGet("GetBatchRunStepLabors", (int batchRunStepId) => Ok(store.Labors.Where(l => l.BatchRunStepId == store.Step(batchRunStepId).Id).ToList()));
            g.MapGet("GetBatchRunStepSupervisor", (int batchRunStepId) => store.Step(batchRunStepId) == null ? null : new
            {
                PersonnelList = store.Users.Where(u => u.IsSupervisor).Select(u => PersonnelApi.Person(store, u)).ToList(), ResponseCode = 1, ResponseMessage = "Success"
            });
            g.MapGet("GetBatchRunStepContentUrl", (int batchRunStepId, int category) => new
            {
                ContentList = store.Contents.Where(c => c.BatchRunStepId == store.Step(batchRunStepId).Id && c.Category == category).Select(c => new ContentModel
                {
                    ContentManagerId = c.Id, ContentType = (ContentModelContentType)c.ContentType, ContentUrl = c.Url, OriginalFileName = c.FileName, BatchRunStepParameterId = c.BatchRunStepParameterId
                }).ToList(),
                ResponseCode = 1, ResponseMessage = "Success"
            });
            g.MapGet("GetBatchRunStepFacilityAssets", (int batchRunStepId) =>
            {
                var step = store.Step(batchRunStepId);
                var jig = store.Jigs.FirstOrDefault(j => j.Id == step.JigId);
                return Ok(jig == null ? new List<BatchRunStepEquipmentModel>() : new List<BatchRunStepEquipmentModel>
                {
                    new BatchRunStepEquipmentModel { Id = step.Id, BatchRunStepId = step.Id, FacilityAssetId = jig.Id, FacilityAssetName = jig.Name, Status = Status(step), IsUsed = true }
                });
            });
            g.MapPost("IsStepEquipmentChangeAllowed", (int batchRunStepId, ChangeJigAllocationRequest r) =>
            {
                var step = store.Step(batchRunStepId);
                return Ok(new JigAllocationResponse
                {
                    IsStepEquipmentChangeAllowed = step.IsJigStep && Status(step) is 1 or 2 or 4,
                    CurrentFaName = store.Jigs.FirstOrDefault(j => j.Id == step.JigId)?.Name
                });
            });
            g.MapPost("ChangeJigAllocation", (int batchRunStepId, ChangeJigAllocationRequest r) =>
            {
                var step = store.Step(batchRunStepId);
                var jig = JigByCode(store, r.JigBarcode);
                foreach (var s in store.Steps.Where(s => s.BatchRunId == step.BatchRunId && s.Index >= step.Index && s.JigId == step.JigId && Status(s) != Done).ToList())
                    s.JigId = jig.Id;
                step.JigId = jig.Id;
                return Done();
            });
            g.MapPost("AddFacilityAssetToStep", (int batchRunStepId, ChangeJigAllocationRequest r) =>
            {
                store.Step(batchRunStepId).JigId = JigByCode(store, r.JigBarcode).Id;
                return Ok(true);
            });
            g.MapPost("StartBatchRunStep", (int id, BatchRunStepTransactionRequest r) =>
            {
                var step = store.Step(id);
                if (Status(step) == Done) throw new ApiError($"{step.Name} is already completed.");
                var labor = Labor(store, step, r._personnelId);
                if ((int?)labor.Status == LaborDone) throw new ApiError($"{labor.PersonnelName} has already completed work on {step.Name}.");
                if ((int?)labor.Status != LaborRunning)
                {
                    labor.Status = (BatchRunStepLaborModelStatus)LaborRunning;
                    labor.StartDateTime ??= DateTimeOffset.Now;
                    labor.LastTransactionDateTime = DateTimeOffset.Now;
                    labor.RunBy = r._managerUserId is > 0 ? r._managerUserId : r._personnelId;
                }
                step.StartDateTime ??= DateTimeOffset.Now;
                step.Status = (BatchRunStepModelStatus)Running;
                store.Run(step.BatchRunId).BatchRunStatus = Running;
                store.Run(step.BatchRunId).BatchRunActualStartTime ??= DateTimeOffset.Now;
                return Done();
            });
            g.MapPost("PauseBatchRunStep", (int id, BatchRunStepTransactionRequest r) =>
            {
                var step = store.Step(id);
                var labor = store.Labors.FirstOrDefault(l => l.BatchRunStepId == id && l.PersonnelId == r._personnelId
                    && ((int?)l.Status == LaborRunning || r._pauseStepForLastUser == true && (int?)l.Status == LaborPaused))
                    ?? throw new ApiError($"{store.PersonName(r._personnelId) ?? "This person"} is not working on {step.Name}.");
                Stop(labor, LaborPaused, store.Reasons.FirstOrDefault(x => x.Id == r._transactionReasonId)?.ReasonDetail);
                if (r._pauseStepForLastUser == true || !store.Labors.Any(l => l.BatchRunStepId == id && (int?)l.Status == LaborRunning))
                    step.Status = (BatchRunStepModelStatus)Paused;
                return Done();
            });
            g.MapPost("EndBatchRunStep", (int id, BatchRunStepTransactionRequest r) =>
            {
                var step = store.Step(id);
                var labor = Labor(store, step, r._personnelId);
                if ((int?)labor.Status == LaborDone) throw new ApiError($"{labor.PersonnelName} has already completed work on {step.Name}.");
                Stop(labor, LaborDone, r._notes);
                if (!store.Labors.Any(l => l.BatchRunStepId == id && (int?)l.Status is LaborRunning or LaborPaused))
                    Finish(store, step);
                return Done();
            });
            g.MapPost("UploadAttachmentToStep", (int id, FileUploadRequest r) =>
            {
                var c = store.AddContent(r.FileName, r.FileHexString, IsImage(r.FileName) ? 1 : 2);
                (c.BatchRunStepId, c.Category, c.BatchRunStepParameterId) = (store.Step(id).Id, (int?)r.UploadCategory, r.BatchRunStepParameterId);
                return Done();
            });

            app.MapPost("api/BatchRunStepParameter/EditBatchRunStepParameterById", (int id, BatchRunStepParameterTransactionRequest r) =>
            {
                var p = Store.Find(store.Parameters, x => x.Id == id, "Parameter", id);
                if (r.ParameterValue != null) p.ActualValue = r.ParameterValue;
                if (r.ApprovalAction != null) (p.ApprovalInfo, p.ActualValue) = ((int)r.ApprovalAction, (int)r.ApprovalAction == 1 ? "Approved" : "");
                (p.TemplateNotes, p.UpdatedById) = (r.Notes ?? p.TemplateNotes, r.PersonnelId);
                return Done();
            });

            var res = app.MapGroup("api/BatchRunStepResource");
            res.MapGet("GetBatchRunStepResourcesByStepId", (int batchRunStepId) => Ok(store.Resources.Where(x => x.BatchRunStepId == store.Step(batchRunStepId).Id).ToList()));
            res.MapPost("AddBatchRunStepResource", (BatchRunStepResourceTransactionRequest r) =>
            {
                var type = Store.Find(store.ItemTypes, t => t.Id == r.InventoryItemTypeId, "Inventory item type", r.InventoryItemTypeId);
                var row = new BatchRunStepResourceModel
                {
                    Id = store.NextId(), BatchRunStepId = store.Step(r.BatchRunStepId).Id, InventoryItemTypeId = type.Id, InventoryItemTypeName = type.Name,
                    InventoryItemTypeDescription = type.Description, InventoryItemTypeCategory = type.Category, UnitOfMeasurementId = type.UnitOfMeasurementId,
                    UnitOfMeasurementName = type.UnitOfMeasurementName, UnitOfMeasurementSymbol = type.UnitOfMeasurementSymbol, PlannedAmount = 0,
                    AmountUsed = r.UsedQuantity, ContentDetail = type.ContentDetail
                };
                row.AdditionalDetails = new InternalBatchRunStepResourceModel { ResourceId = row.Id, IsUsed = true, Notes = r.Notes };
                store.Resources.Add(row);
                return Ok(row);
            });
            res.MapPost("UpdateStepResourceUsedQuantity", (BatchRunStepResourceTransactionRequest r) => Resource(store, r, x => x.AmountUsed = (x.AmountUsed ?? 0) + (r.UsedQuantity ?? 0)));
            res.MapPost("ResetStepResourceUsedQuantity", (BatchRunStepResourceTransactionRequest r) => Resource(store, r, x => x.AmountUsed = r.UsedQuantity));
            res.MapPost("UpdateResourceAsNotUsed", (BatchRunStepResourceTransactionRequest r) => Resource(store, r, x => x.AdditionalDetails.IsUsed = false));

            app.MapGet("api/TransactionReason/GetPauseReason", () => new { TransactionReasonList = store.Reasons, ResponseCode = 1, ResponseMessage = "Success" });
            app.MapGet("api/Inventory/GetInventoryItemTypes", (string searchText) => Ok(store.ItemTypes.Where(t => string.IsNullOrWhiteSpace(searchText)
                || $"{t.Name} {t.Description}".Contains(searchText.Trim(), StringComparison.OrdinalIgnoreCase)).ToList()));
            app.MapGet("api/Inventory/GetInventoryItemTypeById", (int id) => Ok(Store.Find(store.ItemTypes, t => t.Id == id, "Inventory item type", id)));
            app.MapPost("api/ContentManager/UpdateContentHexString", (ContentManagerRequest r) =>
            {
                store.Content(r.ContentManagerId).Base64 = r.FileHexString;
                return Ok(true);
            });
        }

        public static int Status(Step s) => (int)(s.Status ?? 0);

        public static bool IsQa(Step s) => s.IsQaQcStep == true || (s.Name ?? "").Contains("inspection", StringComparison.OrdinalIgnoreCase);

        public static bool IsImage(string fileName) => fileName == null || Regex.IsMatch(fileName, @"\.(png|jpe?g|gif|bmp)$", RegexOptions.IgnoreCase);

        static Step Flat(Step s)
        {
            s.ResponseCode = BatchRunStepModelResponseCode._1;
            return s;
        }

        /// <summary>The run's steps not yet done that the person works on (managers and others: all of them).</summary>
        static IEnumerable<Step> OpenSteps(Store store, BatchrunQrCodeScanRequest r)
        {
            var run = store.RunByCode(r.QrCode) ?? throw new ApiError($"Work order {r.QrCode} is not known.");
            var all = store.User(r.PersonnelId).UserType != 1;
            return store.Steps.Where(s => s.BatchRunId == run.BatchRunId && Status(s) != Done
                && (all || store.Labors.Any(l => l.BatchRunStepId == s.Id && l.PersonnelId == r.PersonnelId))).OrderBy(s => s.Index);
        }

        static Jig JigByCode(Store store, string code) =>
            store.Jigs.FirstOrDefault(j => string.Equals(j.Barcode, code?.Trim(), StringComparison.OrdinalIgnoreCase) || string.Equals(j.Name, code?.Trim(), StringComparison.OrdinalIgnoreCase))
            ?? throw new ApiError($"Jig {code} is not known.");

        static BatchRunStepLaborModel Labor(Store store, Step step, int? personnelId)
        {
            var labor = store.Labors.FirstOrDefault(l => l.BatchRunStepId == step.Id && l.PersonnelId == personnelId);
            if (labor != null) return labor;
            labor = new BatchRunStepLaborModel
            {
                Id = store.NextId(), BatchRunStepId = step.Id, PersonnelId = store.User(personnelId).Id, PersonnelName = store.PersonName(personnelId),
                PlannedType = 0, Status = 0, ActualRuntimeInSeconds = 0
            };
            store.Labors.Add(labor);
            return labor;
        }

        static void Stop(BatchRunStepLaborModel labor, int status, string notes)
        {
            var now = DateTimeOffset.Now;
            if ((int?)labor.Status == LaborRunning)
                labor.ActualRuntimeInSeconds = Math.Round((labor.ActualRuntimeInSeconds ?? 0) + (now - (labor.LastTransactionDateTime ?? now)).TotalSeconds);
            labor.ActualRuntimeMinutes = labor.ActualRuntimeInSeconds / 60;
            labor.Status = (BatchRunStepLaborModelStatus)status;
            labor.LastTransactionDateTime = now;
            if (status == LaborDone) labor.EndDateTime = now;
            labor.Notes = notes ?? labor.Notes;
        }

        /// <summary>The step is done: the next one becomes ready; the run is done with its last step.</summary>
        static void Finish(Store store, Step step)
        {
            step.Status = (BatchRunStepModelStatus)Done;
            step.EndDateTime = DateTimeOffset.Now;
            step.ActualRuntimeInSeconds = store.Labors.Where(l => l.BatchRunStepId == step.Id).Sum(l => l.ActualRuntimeInSeconds ?? 0);
            var next = store.Steps.FirstOrDefault(s => s.BatchRunId == step.BatchRunId && s.Index == step.Index + 1);
            if (next != null && Status(next) is 0 or 1) next.Status = (BatchRunStepModelStatus)2;
            var run = store.Run(step.BatchRunId);
            if (store.Steps.Where(s => s.BatchRunId == run.BatchRunId).All(s => Status(s) == Done))
                (run.BatchRunStatus, run.BatchRunActualEndTime) = (Done, DateTimeOffset.Now);
        }

        /// <summary>Whether a QA parameter's stored value meets what it expects (the rules of the app's QA page).</summary>
        public static bool Passes(Parameter p)
        {
            string expected = p.ExpectedValue?.Trim() ?? "", actual = p.ActualValue?.Trim() ?? "";
            var type = (int)(p.ParameterType ?? 0);
            if (type is 5 or 6) return true;
            if (type == 4) return p.ApprovalInfo?.ToString() == "1";
            if (actual == "") return false;
            if (type is 1 or 2) return double.TryParse(expected, out var e) && double.TryParse(actual, out var a) && e == a;
            if (type == 7) return double.TryParse(actual, out var v) && v >= p.ToleranceInfo?.LowerBoundValue && v <= p.ToleranceInfo?.UpperBoundValue;
            return string.Equals(expected, actual, StringComparison.OrdinalIgnoreCase);
        }

        static object Resource(Store store, BatchRunStepResourceTransactionRequest r, Action<BatchRunStepResourceModel> change)
        {
            var row = store.Resources.FirstOrDefault(x => x.Id == r.BatchRunStepResourceId && r.BatchRunStepResourceId > 0)
                ?? Store.Find(store.Resources, x => x.BatchRunStepId == r.BatchRunStepId && x.InventoryItemTypeId == r.InventoryItemTypeId, "Step resource", r.BatchRunStepResourceId);
            row.AdditionalDetails ??= new InternalBatchRunStepResourceModel { ResourceId = row.Id, IsUsed = true };
            change(row);
            if (!string.IsNullOrEmpty(r.Notes)) row.AdditionalDetails.Notes = r.Notes;
            return Ok(true);
        }
    }
}
