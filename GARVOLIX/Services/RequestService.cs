using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace GARVOLIX.Services
{
    /// <summary>
    /// Posts JSON to the notification service at the address set in Settings; the caller does not wait for the answer, and a failure only loses the notification.
    /// </summary>
    public class RequestService
    {
        private static readonly HttpClient _httpClient = new HttpClient();

        public async Task<bool> TriggerNotification(string relativeUrl, string jsonBody)
        {
            try
            {
                var content = new StringContent(jsonBody, Encoding.UTF8, "application/json");
                var response = await _httpClient.PostAsync(((App)Xamarin.Forms.Application.Current).NotificationBaseUrl + "/" + relativeUrl, content);
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
