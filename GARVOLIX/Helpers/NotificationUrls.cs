/*
 * Base address of a notification service plus relative trigger paths; the paths have no leading
 * slash and the base has no trailing one, so joining them needs a separator added.
 */
namespace GARVOLIX.Helpers
{
    public class NotificationUrls
    {
        public const string AlarmApiBaseUrl = "http://203.0.113.20/rvialarmv2";
        public const string TradeCompletionNotificationforNextStepPersonnel = "notificationTrigger/TradeCompletionNotificationforNextStepPersonnel";
        public const string CCSupervisor = "notificationTrigger/CCSupervisor";
        public const string FindNextStepPersonneliOS = "notificationTrigger/FindNextStepPersonneliOS";
        public const string CCSupervisoriOS = "notificationTrigger/CCSupervisoriOS";
        public const string LastStepNotification = "notificationTrigger/LastStepNotification";
    }
}
