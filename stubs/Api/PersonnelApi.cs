// Stands in for the server side of the app's PersonnelClient (login, people, labour, notifications)
// and of the notification-trigger service (notificationTrigger/...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using GARVOLIX;
using GARVOLIX.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static Api.ApiServer;

namespace Api
{
    public static class PersonnelApi
    {
        public static void Map(WebApplication app, Store store)
        {
            var g = app.MapGroup("api/Personnel");
            g.MapGet("GetPersonnelById", (int id) => Person(store, store.User(id)));
            g.MapPost("ValidatePersonnelLogin", (AuthenticationRequest r) =>
                Login(store.Users.FirstOrDefault(u => string.Equals(u.UserName, r.UserName?.Trim(), StringComparison.OrdinalIgnoreCase) && u.Password == r.Password),
                      "The user name or password is incorrect."));
            g.MapPost("ValidatePersonnelQrCodeLogin", (AuthenticationRequest r) =>
                Login(store.Users.FirstOrDefault(u => !string.IsNullOrEmpty(r.PersonnelQrCode) && u.QrCode == r.PersonnelQrCode.Trim()),
                      "This personnel code is not known."));
            g.MapPost("RegisterDevice", (RegisterDeviceRequest r) =>
            {
                store.Devices.RemoveAll(d => d.DeviceUniqueId == r.DeviceUniqueId && d.UserId == r.UserId);
                if ((int?)r.RegisterType == 1) store.Devices.Add(r);
                return Done();
            });
            g.MapGet("GetGARVOLIXSupervisors", () => Ok(Details(store.Users.Where(u => u.IsSupervisor))));
            g.MapGet("GetPersonnelsByQualificationName", (string qualificationName) =>
                Ok(Details(store.Users.Where(u => u.Qualifications.Any(q => Norm(q) == Norm(qualificationName))))));
            g.MapGet("GetPersonnelsByBatchRunId", (int batchRunId) =>
            {
                var steps = store.Steps.Where(s => s.BatchRunId == store.Run(batchRunId).BatchRunId).Select(s => s.Id).ToList();
                return Ok(Details(store.Users.Where(u => store.Labors.Any(l => l.PersonnelId == u.Id && steps.Contains(l.BatchRunStepId)))));
            });
            g.MapPost("GetPersonnelBatchRunStepLaborStatus", (PersonnelStepLaborRequest r) =>
            {
                var stepId = store.Step(r.BatchRunStepId).Id;
                return Ok(store.Labors.FirstOrDefault(l => l.BatchRunStepId == stepId && l.PersonnelId == r.PersonnelId)
                    ?? new BatchRunStepLaborModel { BatchRunStepId = stepId, PersonnelId = r.PersonnelId, Status = 0 }); // not on it yet: NothingSet
            });
            g.MapPost("GetPersonnelNotificationsById", (NotificationMessageRequest r) =>
            {
                int size = r.PageSize ?? 10, page = Math.Max(1, r.PageNumber ?? 1);
                return Ok(store.Notifications.Where(n => n.NEXT_STEP_PERSONNEL_ID == r.PersonnelId).OrderByDescending(n => n.TIMESTAMP)
                    .Skip((page - 1) * size).Take(size).ToList());
            });
            g.MapPost("MarkMessageAsRead", (NotificationMessageRequest r) =>
            {
                foreach (var n in store.Notifications.Where(n => n.NEXT_STEP_PERSONNEL_ID == r.PersonnelId && (r.MessageIds ?? new List<int>()).Contains(n.ID ?? 0)))
                    n.IS_READ = true;
                return Done();
            });

            app.MapPost("notificationTrigger/{name}", async (string name, HttpRequest request) =>
            {
                using var body = await JsonDocument.ParseAsync(request.Body);
                var added = 0;
                foreach (var filter in body.RootElement.GetProperty("sourceFilterString").EnumerateObject())
                {
                    var step = store.Step(int.Parse(Regex.Match(filter.Value.GetString() ?? "", @"=\s*(\d+)").Groups[1].Value));
                    var next = store.Steps.FirstOrDefault(s => s.BatchRunId == step.BatchRunId && s.Index == step.Index + 1);
                    var to = filter.Name.Contains("Supervisor", StringComparison.OrdinalIgnoreCase) || name.Contains("Supervisor") || next == null
                        ? store.Users.Where(u => u.IsSupervisor).Select(u => u.Id)
                        : store.Labors.Where(l => l.BatchRunStepId == next.Id).Select(l => l.PersonnelId ?? 0);
                    foreach (var id in to.Distinct().ToList())
                        added += Notify(store, id, step, next) ? 1 : 0;
                }
                return Ok(added);
            });
        }

        static string Norm(string s) => Regex.Replace(s ?? "", @"\s+", " ").Trim().ToLowerInvariant();

        static object Login(User u, string refusal) => u == null ? Fail(refusal) : new
        {
            PersonnelId = u.Id,
            AuthorizationToken = Convert.ToBase64String(Guid.NewGuid().ToByteArray()),
            UserType = u.UserType,
            ResponseCode = 1,
            ResponseMessage = "Success"
        };

        public static PersonnelModel Person(Store store, User u) => new PersonnelModel
        {
            Id = u.Id, FirstName = u.FirstName, LastName = u.LastName, UserName = u.UserName, MobileOffice = u.MobileOffice,
            UserPicture = store.Picture(u.PictureId), QualificationList = u.Qualifications.ToList()
        };

        static List<PersonnelDetailModel> Details(IEnumerable<User> users) => users.Select(u => new PersonnelDetailModel
        {
            PersonnelId = u.Id, FirstName = u.FirstName, LastName = u.LastName, UserName = u.UserName, Qualifications = string.Join(", ", u.Qualifications)
        }).ToList();

        /// <summary>Adds one notification (skipping a repeat of the same step to the same person).</summary>
        static bool Notify(Store store, int personnelId, Step step, Step next)
        {
            if (store.Notifications.Any(n => n.NEXT_STEP_PERSONNEL_ID == personnelId && n.CURRENT_STEP_ID == step.Id && n.IS_READ != true)) return false;
            var body = next == null ? $"{step.Name} of {step.BatchRunName} is completed; it was the last step."
                                    : $"{step.Name} of {step.BatchRunName} is completed. {next.Name} is ready to start.";
            store.Notifications.Add(new NotificationMessageModel
            {
                ID = store.NextId(), NEXT_STEP_PERSONNEL_ID = personnelId, NEXT_STEP_PERSONNEL_USER_NAME = store.Users.FirstOrDefault(u => u.Id == personnelId)?.UserName,
                MODULE_ID = step.BatchRunId, MODULE_NAME = step.BatchRunName, CURRENT_STEP_ID = step.Id, CURRENT_STEP_NAME = step.Name,
                CURRENT_STEP_END_DATE_TIME = step.EndDateTime?.ToString("u"), NEXT_STEP_NAME = next?.Name, TIMESTAMP = DateTimeOffset.Now, ALARM_TYPE = 1, IS_READ = false,
                MESSAGE = JsonSerializer.Serialize(new { to = "/topics/general", data = new { title = "Step completed", body }, priority = "high" })
            });
            return true;
        }
    }
}
