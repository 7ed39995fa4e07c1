// Raised by the API clients for a non-2xx HTTP status; Response holds the body the server sent.
// In namespace GARVOLIX: the view models catch it without importing GARVOLIX.Clients.
using System;

namespace GARVOLIX
{
    public partial class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public ApiException(string message, int statusCode, string response, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }
}
