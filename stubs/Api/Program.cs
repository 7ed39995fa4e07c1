// Stands in for the app's web API server: the routes its clients call (api/{Client}/{Method}), /content/{id},
// the report pages and the notification triggers, over an in-memory store seeded fresh at each start.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Api
{
    public static class ApiServer
    {
        public static void Main(string[] args) => Build(args).Run();

        /// <summary>Starts the server in-process (e.g. on "http://127.0.0.1:0") and returns it; BaseUrl(app) is the bound address.</summary>
        public static WebApplication Start(string url = "http://127.0.0.1:0")
        {
            var app = Build(new[] { "--urls", url });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static string BaseUrl(WebApplication app) => app.Urls.First();

        static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls("http://127.0.0.1:5080");
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.ConfigureHttpJsonOptions(o =>
            {
                o.SerializerOptions.PropertyNamingPolicy = null;
                o.SerializerOptions.PropertyNameCaseInsensitive = true;
            });
            var app = builder.Build();
            var json = app.Services.GetRequiredService<Microsoft.Extensions.Options.IOptions<Microsoft.AspNetCore.Http.Json.JsonOptions>>().Value.SerializerOptions;
            var store = Store.Load(json);
            var gate = new SemaphoreSlim(1);
            app.Use(async (context, next) =>
            {
                await gate.WaitAsync();
                try { await next(context); }
                catch (Exception ex) when (!context.Response.HasStarted)
                {
                    context.Response.StatusCode = 200;
                    await context.Response.WriteAsJsonAsync(Fail(ex is ApiError ? ex.Message : "The server could not do this: " + ex.Message), json);
                }
                finally { gate.Release(); }
            });
            app.MapGet("content/{id:int}", (int id) =>
            {
                var c = store.Content(id);
                var type = c.ContentType == 1 ? "image/" + (c.FileName?.EndsWith(".jpg") == true ? "jpeg" : "png") : "application/octet-stream";
                return Results.File(Convert.FromBase64String(c.Base64 ?? ""), type, c.FileName);
            });
            PersonnelApi.Map(app, store);
            StepApi.Map(app, store);
            ChecklistApi.Map(app, store);
            IssueApi.Map(app, store);
            SaleOrderApi.Map(app, store);
            Pages.Map(app, store);
            return app;
        }

        public static object Ok(object data) => new { ResponseData = data, ResponseCode = 1, ResponseMessage = "Success" };

        public static object Done() => new { ResponseCode = 1, ResponseMessage = "Success" };

        public static object Fail(string message) => new { ResponseCode = 0, ResponseMessage = message };
    }
}
