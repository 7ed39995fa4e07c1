// Stands in for the server side of the app's SaleOrderClient: projects, delivery orders, delivery requests, module status.
using System;
using System.Collections.Generic;
using System.Linq;
using GARVOLIX;
using Microsoft.AspNetCore.Builder;
using static Api.ApiServer;

namespace Api
{
    public static class SaleOrderApi
    {
        // Delivery order status: 1 draft, 2 submitted, 3 closed. Content update type: 1 issued, 2 received.
        public static void Map(WebApplication app, Store store)
        {
            var g = app.MapGroup("api/SaleOrder");
            g.MapGet("GetGARVOLIXProjectsByRole", (int personnelId, int accessRole) =>
            {
                var steps = store.Labors.Where(l => l.PersonnelId == store.User(personnelId).Id).Select(l => l.BatchRunStepId).ToList();
                var runs = store.Steps.Where(s => steps.Contains(s.Id)).Select(s => s.BatchRunId).ToList();
                return Ok(store.Projects.Where(p => accessRole != 1 || store.Runs.Any(r => r.SaleSchedulingId == p.Id && runs.Contains(r.BatchRunId))).ToList());
            });
            g.MapGet("GetDeliveryOrdersBySalesOrderId", (int salesOrderId, int personnelId) =>
                Ok(store.DeliveryOrders.Where(d => d.SalesOrderId == store.Project(salesOrderId).Id).ToList()));
            g.MapGet("GetDeliveryOrderById", (int salesOrderId, int deliveryOrderId, int personnelId) => Ok(store.DeliveryOrder(deliveryOrderId)));
            g.MapPost("AddDeliveryOrder", (int salesOrderId, DeliveryOrderRequest r) =>
            {
                var project = store.Project(salesOrderId);
                var d = new DeliveryOrderModel
                {
                    Id = store.NextId(), SalesOrderId = project.Id, SalesOrderName = project.Name, CustomerName = project.CustomerName, CreatedDate = DateTimeOffset.Now,
                    CreatedById = r.UpdateById, CreatedByName = store.PersonName(r.UpdateById), AttachedBatchRuns = new List<DeliveryOrderModulesModel>(), Content = new List<DeliveryOrderContentModel>()
                };
                d.DeliveryNumber = string.IsNullOrWhiteSpace(r.DeliveryNumber) ? "DO-" + d.Id : r.DeliveryNumber;
                store.DeliveryOrders.Add(Save(store, d, r));
                return Ok(d.Id);
            });
            g.MapPost("UpdateDeliveryOrder", (int salesOrderId, DeliveryOrderRequest r) => Ok(Save(store, Open(store, r.Id), r).Id));
            g.MapPost("CloseDeliveryOrder", (int salesOrderId, DeliveryOrderRequest r) =>
            {
                var d = store.DeliveryOrder(r.Id);
                if ((int?)d.Status != 2) throw new ApiError($"Delivery order {d.DeliveryNumber} is not submitted and cannot be closed.");
                d.Status = (DeliveryOrderModelStatus)3;
                d.ReceivedBy = r.ReceivedBy;
                d.TimeArrivedAtSite = r.TimeArrivedAtSite ?? DateTimeOffset.Now;
                AddContent(store, d, r.DeliveryRecievedSignature, 2, r);
                foreach (var m in d.AttachedBatchRuns) m.DeliveryOrderStatus = 3;
                foreach (var q in store.DeliveryRequests.Where(q => q.DeliveryOrderId == d.Id)) (q.DeliveryOrderStatus, q.ActualDeliveryDate) = ((DeliveryRequestModelDeliveryOrderStatus)3, d.TimeArrivedAtSite);
                return Ok(d.Id);
            });
            g.MapPost("UpdateDODeliveryDate", (int salesOrderId, DeliveryOrderRequest r) =>
            {
                var d = Open(store, r.Id);
                d.DeliveryDate = r.DeliveryDate ?? d.DeliveryDate;
                // the details sent with the date: receiver, issuer, vehicle, times and notes
                (d.AssignedPersonnelId, d.DeliveryIssuedById, d.PrimeMoverNumber, d.TrailerNumber, d.Notes) =
                    (r.AssignedPersonnelId ?? d.AssignedPersonnelId, r.DeliveryIssuedById ?? d.DeliveryIssuedById, r.PrimeMoverNumber, r.TrailerNumber, r.Notes);
                (d.TrailerTimeEnter, d.TrailerTimeLeft, d.TimeArrivedAtSite) = (r.TrailerTimeEnter ?? d.TrailerTimeEnter, r.TrailerTimeLeft ?? d.TrailerTimeLeft, r.TimeArrivedAtSite ?? d.TimeArrivedAtSite);
                (d.DeliveryIssuedBy, d.ModifiedById, d.ModifiedByName, d.ModifiedDate) = (store.PersonName(d.DeliveryIssuedById), r.UpdateById, store.PersonName(r.UpdateById), DateTimeOffset.Now);
                AddContent(store, d, r.DeliveryIssuedSignature, 1, r);
                return Ok(d.Id);
            });
            g.MapDelete("DeleteDeliveryOrderById", (int salesOrderId, int deliveryOrderId) =>
            {
                var d = store.DeliveryOrder(deliveryOrderId);
                if ((int?)d.Status == 3) throw new ApiError($"Delivery order {d.DeliveryNumber} is closed and cannot be deleted.");
                store.DeliveryOrders.Remove(d);
                foreach (var q in store.DeliveryRequests.Where(q => q.DeliveryOrderId == d.Id)) (q.DeliveryOrderId, q.DeliveryOrderNumber, q.DeliveryOrderStatus) = (null, null, null);
                return Ok(true);
            });
            g.MapGet("GetDeliveryOrderModulesBySalesId", (int salesOrderId) => Ok(Modules(store, salesOrderId).ToList()));
            g.MapGet("GetDeliveryRequestModulesBySalesId", (int salesOrderId) => Ok(Modules(store, salesOrderId).Where(m => m.DeliveryRequestId != null).ToList()));
            g.MapGet("GetClosedDeliveryOrdersByBatchRunId", (int batchRunId) =>
                Ok(store.DeliveryOrders.Where(d => (int?)d.Status == 3).SelectMany(d => d.AttachedBatchRuns).Where(m => m.BatchRunId == batchRunId).ToList()));
            g.MapGet("GetDeliveryRequestsBySalesOrderId", (int salesOrderId, int personnelId) =>
                Ok(store.DeliveryRequests.Where(q => q.SalesOrderId == store.Project(salesOrderId).Id).ToList()));
            g.MapPost("AddDeliveryRequest", (int salesOrderId, DeliveryOrderRequest r) =>
            {
                var project = store.Project(salesOrderId);
                foreach (var run in (r.AttachedBatchRunIds ?? new List<int>()).Select(id => store.Run(id)))
                {
                    if (store.DeliveryRequests.Any(q => q.BatchRunId == run.BatchRunId)) throw new ApiError($"{run.BatchRunName} is already requested for delivery.");
                    store.DeliveryRequests.Add(new DeliveryRequestModel
                    {
                        Id = store.NextId(), SalesOrderId = project.Id, SalesOrderName = project.Name, DeliveryDate = r.DeliveryDate, DeliveryRequestById = r.UpdateById,
                        DeliveryRequestBy = store.PersonName(r.UpdateById), DeliveryRequestDate = DateTimeOffset.Now, BatchRunId = run.BatchRunId, BatchRunName = run.BatchRunName
                    });
                }
                return Ok(r.AttachedBatchRunIds?.Count ?? 0);
            });
            g.MapPost("GetModuleStatus", (int salesOrderId, DeliveryOrderRequest r) =>
            {
                var rows = new List<ModuleStatusModel>();
                foreach (var run in (r.AttachedBatchRunIds ?? new List<int>()).Select(id => store.Run(id)))
                {
                    var open = store.Issues.Where(i => i.TragetItemId == run.BatchRunId && IssueApi.Status(i) is 3 or 4 or 7).ToList();
                    rows.AddRange(open.Select(i => new ModuleStatusModel { Id = i.Id, BatchRunId = run.BatchRunId, BatchRunName = run.BatchRunName, BatchRunStatus = run.BatchRunStatus, WIPCount = open.Count, IssueName = i.Name, IssueNumber = i.IssueNumber }));
                    rows.AddRange(ChecklistApi.Of(store, run.BatchRunId).Where(c => (int?)c.Status != 5).Select(c => new ModuleStatusModel
                    {
                        Id = c.ChecklistRelationId, BatchRunId = run.BatchRunId, BatchRunName = run.BatchRunName, BatchRunStatus = run.BatchRunStatus, IssueName = "Checklist not closed: " + c.Name
                    }));
                }
                return Ok(rows);
            });
        }

        static DeliveryOrderModel Open(Store store, int? id)
        {
            var d = store.DeliveryOrder(id);
            return (int?)d.Status == 3 ? throw new ApiError($"Delivery order {d.DeliveryNumber} is closed.") : d;
        }

        /// <summary>Stores the request's fields and modules on the delivery order (a module may be in one open order only).</summary>
        static DeliveryOrderModel Save(Store store, DeliveryOrderModel d, DeliveryOrderRequest r)
        {
            var status = (int)(r.Status ?? (DeliveryOrderRequestStatus)1);
            var modules = (r.AttachedBatchRunIds ?? new List<int>()).Select(id =>
            {
                var run = store.Run(id);
                var other = store.DeliveryOrders.FirstOrDefault(o => o != d && o.AttachedBatchRuns.Any(m => m.BatchRunId == id));
                if (other != null) throw new ApiError($"{run.BatchRunName} is already in delivery order {other.DeliveryNumber}.");
                return new DeliveryOrderModulesModel
                {
                    Id = store.NextId(), DeliveryOrderId = d.Id, DeliveryOrderNumber = d.DeliveryNumber, DeliveryOrderStatus = status, BatchRunId = run.BatchRunId,
                    BatchRunName = run.BatchRunName, BatchRunStatus = run.BatchRunStatus, BatchRunScheduledStartDateTime = run.BatchRunScheduledStartDateTime,
                    BatchRunActualStartTime = run.BatchRunActualStartTime, BatchRunActualEndTime = run.BatchRunActualEndTime, RequestedDeliveryDate = r.DeliveryDate ?? DateTimeOffset.Now,
                    ChecklistCount = store.Checklists.Count(c => c.BatchRunId == run.BatchRunId)
                };
            }).ToList();
            var now = DateTimeOffset.Now;
            (d.AssignedPersonnelId, d.DeliveryDate, d.DeliveryIssuedById, d.DeliveryIssuedBy, d.Status, d.Notes) =
                (r.AssignedPersonnelId, r.DeliveryDate ?? now, r.DeliveryIssuedById, r.DeliveryIssuedBy ?? store.PersonName(r.DeliveryIssuedById), (DeliveryOrderModelStatus)status, r.Notes);
            (d.PrimeMoverNumber, d.TrailerNumber, d.TrailerTimeEnter, d.TrailerTimeLeft, d.TimeArrivedAtSite) =
                (r.PrimeMoverNumber, r.TrailerNumber, r.TrailerTimeEnter, r.TrailerTimeLeft, r.TimeArrivedAtSite);
            (d.ModifiedById, d.ModifiedByName, d.ModifiedDate) = (r.UpdateById, store.PersonName(r.UpdateById), now);
            d.AttachedBatchRuns = modules;
            d.ModuleCount = modules.Count;
            foreach (var q in store.DeliveryRequests.Where(q => q.DeliveryOrderId == d.Id || r.AttachedBatchRunIds?.Contains(q.BatchRunId ?? 0) == true))
            {
                var inOrder = d.AttachedBatchRuns.Any(m => m.BatchRunId == q.BatchRunId);
                (q.DeliveryOrderId, q.DeliveryOrderNumber, q.DeliveryOrderStatus) = inOrder ? (d.Id, d.DeliveryNumber, (DeliveryRequestModelDeliveryOrderStatus)(int)d.Status) : ((int?)null, (string)null, (DeliveryRequestModelDeliveryOrderStatus?)null);
            }
            AddContent(store, d, r.DeliveryIssuedSignature, 1, r);
            return d;
        }

        static void AddContent(Store store, DeliveryOrderModel d, string signature, int updateType, DeliveryOrderRequest r)
        {
            if (string.IsNullOrEmpty(signature)) return;
            d.Content.Add(new DeliveryOrderContentModel
            {
                Id = store.NextId(), DeliveryOrderId = d.Id, ContentType = (DeliveryOrderContentModelContentType)1, Value = signature,
                ContentUpdateType = (DeliveryOrderContentModelContentUpdateType)updateType, Notes = r.Notes, UpdatedById = r.UpdateById
            });
        }

        /// <summary>Every module of the project with the delivery order and delivery request it is in.</summary>
        static IEnumerable<DeliveryOrderModulesModel> Modules(Store store, int salesOrderId) =>
            store.Runs.Where(r => r.SaleSchedulingId == store.Project(salesOrderId).Id).Select(run =>
            {
                var d = store.DeliveryOrders.FirstOrDefault(o => o.AttachedBatchRuns.Any(m => m.BatchRunId == run.BatchRunId));
                var q = store.DeliveryRequests.FirstOrDefault(x => x.BatchRunId == run.BatchRunId);
                return new DeliveryOrderModulesModel
                {
                    Id = run.BatchRunId, DeliveryOrderId = d?.Id, DeliveryOrderNumber = d?.DeliveryNumber, DeliveryOrderStatus = (int?)d?.Status ?? 0, BatchRunId = run.BatchRunId,
                    BatchRunName = run.BatchRunName, BatchRunStatus = run.BatchRunStatus, BatchRunScheduledStartDateTime = run.BatchRunScheduledStartDateTime,
                    BatchRunActualStartTime = run.BatchRunActualStartTime, BatchRunActualEndTime = run.BatchRunActualEndTime,
                    ChecklistCount = store.Checklists.Count(c => c.BatchRunId == run.BatchRunId), RequestedDeliveryDate = q?.DeliveryDate ?? d?.DeliveryDate ?? run.BatchRunScheduledStartDateTime ?? DateTimeOffset.Now,
                    DeliveryRequestId = q?.Id
                };
            });
    }
}
