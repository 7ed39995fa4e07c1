/*
 * Sends notification triggers for a workflow step. Each method builds a JSON body whose
 * sourceFilterString maps filter names to a step-id condition, then posts it to one or more
 * notificationTrigger endpoints through one shared RequestService. The posts run on a background
 * task, so each method returns before they finish and gives no result.
 */
using System.Threading.Tasks;
using GARVOLIX.Services;
using GARVOLIX.Models;

namespace GARVOLIX.Notifications
{
    public class TriggerNotificationService
    {
        RequestService requestService = new Services.RequestService();
        public TriggerNotificationService()
        {

        }

        public void TradeCompletionNotificationforNextStepPersonnel(int stepId)
        {
            string reqBody = @"{{
                                ""sourceFilterString"": {{
                                            ""Next Personnel Detail"": ""[CURRENT STEP ID]  = {0}"",
                                            ""SUPERVISOR DETAIL"" : ""[CURRENT STEP ID]  = {0}"",
                                            ""Next Step Personnel iOS"": ""[CURRENT STEP ID]  = {0}"",
                                            ""Supervisor Detail iOS"" : ""[CURRENT STEP ID]  = {0}""
                                    }}
                               }}";
            // The doubled braces are string.Format escapes that become literal JSON braces, and
            // every {0} becomes the step id; for example, stepId 42 gives "[CURRENT STEP ID]  =
            // 42" under all four keys.
            reqBody = string.Format(reqBody, stepId);
            // The task is neither awaited nor stored, so the caller never sees exceptions from
            // TriggerNotification.
            Task.Run(() => {
                requestService.TriggerNotification("notificationTrigger/TradeCompletionNotificationforNextStepPersonnel", reqBody);
            });
        }

        public void TradeCompletionNotificationforNextStepPersonnel_ChildProfiles(int stepId)
        {
            string reqBody = @"{{  
                                   ""sourceFilterString"":{{
                                                ""Next Personnel Detail"":""[CURRENT STEP ID]  = {0}""
                                   }}
                                }}";
            reqBody = string.Format(reqBody, stepId);
            // The same single-key body goes to four endpoints in order within one task, so an
            // exception thrown by one call skips the calls after it.
            Task.Run(() => {
                requestService.TriggerNotification("notificationTrigger/TradeCompletionNotificationforNextStepPersonnel", reqBody);
                requestService.TriggerNotification("notificationTrigger/CCSupervisor", reqBody);
                requestService.TriggerNotification("notificationTrigger/FindNextStepPersonneliOS", reqBody);
                requestService.TriggerNotification("notificationTrigger/CCSupervisoriOS", reqBody);
            });
        }

        public void LastStepNotification(int stepId)
        {
            string reqBody = @"{{
                                ""sourceFilterString"": {{
                                            ""Supervisor Android Detail"": ""[STEP ID]  = {0}"",
                                            ""Supervisor iOS Detail"" : ""[STEP ID]  = {0}""
                                    }}
                               }}";
            // This filter uses [STEP ID] rather than [CURRENT STEP ID], with one entry each for
            // the Android and iOS supervisor details.
            reqBody = string.Format(reqBody, stepId);
            Task.Run(() => {
                requestService.TriggerNotification("notificationTrigger/LastStepNotification", reqBody);
            });
        }
    }
}
