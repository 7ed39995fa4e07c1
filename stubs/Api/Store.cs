// Stands in for the app's server database: an in-memory store of the app's own models, seeded from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using GARVOLIX;
using GARVOLIX.Models;

namespace Api
{
    /// <summary>A failure the app shows: answered as HTTP 200, ResponseCode 0, this message.</summary>
    public class ApiError : Exception
    {
        public ApiError(string message) : base(message) { }
    }

    public class User
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string QrCode { get; set; }
        public int UserType { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MobileOffice { get; set; }
        public bool IsSupervisor { get; set; }
        public List<string> Qualifications { get; set; } = new List<string>();
        public int? PictureId { get; set; }
        public string Name => FirstName + " " + LastName;
    }

    public class Step : BatchRunStepModel
    {
        public bool IsJigStep { get; set; }
        public int? JigId { get; set; }
    }

    public class Parameter : BatchRunStepParameterModel
    {
        public int? UpdatedById { get; set; }
    }

    public class Instruction : BatchRunStepInstructionModel
    {
        public int BatchRunStepId { get; set; }
    }

    public class Run : BatchRunInfoModel
    {
        public int Level { get; set; }
    }

    public class Jig
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public string Heading { get; set; }
    }

    public class Content
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string Base64 { get; set; }
        public int ContentType { get; set; }
        public int? BatchRunStepId { get; set; }
        public int? Category { get; set; }
        public int? BatchRunStepParameterId { get; set; }
        public string Url => "/content/" + Id;
    }

    public class Issue : IssueModel
    {
        public int? SalesOrderId { get; set; }
        public int? IssueTypeDescriptionId { get; set; }
        public int? ChecklistItemId { get; set; }
    }

    public class TypeDescription : IssueTypeModel
    {
        public int IssueTypeId { get; set; }
    }

    public class ChecklistValue : ChecklistValueTransactionRequest
    {
        public DateTimeOffset? Date { get; set; } = DateTimeOffset.Now;
    }

    public class Attachment : ChecklistRelationshipAttachmentRequest
    {
        public int Id { get; set; }
    }

    public class Store
    {
        public List<User> Users { get; set; } = new();
        public List<SaleOrderModel> Projects { get; set; } = new();
        public List<Run> Runs { get; set; } = new();
        public List<Step> Steps { get; set; } = new();
        public List<BatchRunStepLaborModel> Labors { get; set; } = new();
        public List<Parameter> Parameters { get; set; } = new();
        public List<BatchRunStepResourceModel> Resources { get; set; } = new();
        public List<Jig> Jigs { get; set; } = new();
        public List<TransactionReasonModel> Reasons { get; set; } = new();
        public List<InventoryItemTypeModel> ItemTypes { get; set; } = new();
        public List<Instruction> Instructions { get; set; } = new();
        public List<Content> Contents { get; set; } = new();
        public List<ChecklistModel> Checklists { get; set; } = new();
        public List<ChecklistItemDetailModel> ChecklistItems { get; set; } = new();
        public List<ChecklistValue> ChecklistValues { get; set; } = new();
        public List<Attachment> Attachments { get; set; } = new();
        public List<IssueTypeModel> IssueTypes { get; set; } = new();
        public List<TypeDescription> IssueTypeDescriptions { get; set; } = new();
        public Dictionary<int, List<int>> ProjectIssueTypes { get; set; } = new();
        public List<Issue> Issues { get; set; } = new();
        public List<IssueLogModel> IssueLogs { get; set; } = new();
        public List<DeliveryOrderModel> DeliveryOrders { get; set; } = new();
        public List<DeliveryRequestModel> DeliveryRequests { get; set; } = new();
        public List<NotificationMessageModel> Notifications { get; set; } = new();
        public List<RegisterDeviceRequest> Devices { get; set; } = new();
        public int LastId { get; set; } = 1000;

        public int NextId() => ++LastId;

        public static Store Load(JsonSerializerOptions options)
        {
            var path = Path.Combine(AppContext.BaseDirectory, "seed.json");
            if (!File.Exists(path)) path = Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), "seed.json");
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
        }

        public static T Find<T>(IEnumerable<T> rows, Func<T, bool> match, string what, int? id) =>
            rows.FirstOrDefault(match) ?? throw new ApiError($"{what} {id} was not found.");

        public User User(int? id) => Find(Users, u => u.Id == id, "Personnel", id);
        public Step Step(int? id) => Find(Steps, s => s.Id == id, "Work order step", id);
        public Run Run(int? id) => Find(Runs, r => r.BatchRunId == id, "Work order", id);
        public SaleOrderModel Project(int? id) => Find(Projects, p => p.Id == id, "Project", id);
        public Issue Issue(int? id) => Find(Issues, i => i.Id == id, "Defect", id);
        public Content Content(int? id) => Find(Contents, c => c.Id == id, "Content", id);
        public DeliveryOrderModel DeliveryOrder(int? id) => Find(DeliveryOrders, d => d.Id == id, "Delivery order", id);

        public Content AddContent(string fileName, string base64, int contentType = 1)
        {
            var c = new Content { Id = NextId(), FileName = fileName, Base64 = base64, ContentType = contentType };
            Contents.Add(c);
            return c;
        }

        public string Url(int? contentId) => contentId == null ? null : "/content/" + contentId;

        public string Picture(int? contentId) => Contents.FirstOrDefault(c => c.Id == contentId)?.Base64;

        public string PersonName(int? id) => Users.FirstOrDefault(u => u.Id == id)?.Name;

        /// <summary>A work order "wo{id}" (or its bare number) as scanned or typed.</summary>
        public Run RunByCode(string code)
        {
            var digits = (code ?? "").Trim().ToLowerInvariant();
            if (digits.StartsWith("wo")) digits = digits.Substring(2);
            return int.TryParse(digits, out var id) ? Runs.FirstOrDefault(r => r.BatchRunId == id) : null;
        }
    }
}
