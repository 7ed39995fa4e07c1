/*
 * Fetches one page of a user's notification rows through the App's PersonClient and maps each row
 * into a NotificationModel. Its title and body come from a JSON payload stored in the row's
 * MESSAGE field. Instance is one shared object, and the method casts Application.Current to App.
 * Read rows are filtered out after paging, so a page can hold fewer than pageSize items when
 * includeRead is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GARVOLIX.Models;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace GARVOLIX.Services.LocalDatabase
{
    /// <summary>
    /// The user's notification messages, a page at a time, read from the personnel notifications of the web API;
    /// a failure answer is thrown with the server's message.
    /// </summary>
    public class LocalDatabaseProvider
    {
        public static LocalDatabaseProvider Instance { get; } = new LocalDatabaseProvider();

        public async Task<IEnumerable<NotificationModel>> GetNotificationsAsync(int userId, bool includeRead, int pageNumber, int pageSize)
        {
            var application = Application.Current as App;
            var result = await application.PersonClient.GetPersonnelNotificationsByIdAsync(new NotificationMessageRequest
            {
                PersonnelId = userId,
                PageNumber = pageNumber,
                PageSize = pageSize
            });
            // Any code other than _1 throws, including a null result. A null result throws with a
            // null message.
            if (result?.ResponseCode != GenericResponseObjectOfListOfNotificationMessageModelResponseCode._1)
                throw new Exception(result?.ResponseMessage);

            return (result.ResponseData ?? new List<NotificationMessageModel>())
                .Where(item => includeRead || item.IS_READ != true)
                .Select(item =>
                {
                    // An empty MESSAGE gives an empty request instead of a parse error, leaving
                    // title and body null. JSON without a data object also leaves both null.
                    var message = string.IsNullOrEmpty(item.MESSAGE) ? new MessageRequest() : JsonConvert.DeserializeObject<MessageRequest>(item.MESSAGE);
                    return new NotificationModel
                    {
                        Id = item.ID,
                        Title = message?.data?.title,
                        Body = message?.data?.body,
                        CreatedDate = item.TIMESTAMP.Value.DateTime,
                        IsRead = item.IS_READ ?? false,
                    };
                })
                .ToList();
        }
    }
}
