using System.Net;
using System.Net.Http;

namespace MELSALIO.Geospatial.Services.Common.SDK.Exceptions
{
    /// <summary>
    /// A service answer whose status is not a success, keeping the status and the answer itself.
    /// </summary>
    public class DetailedHttpRequestException : HttpRequestException
    {
        public DetailedHttpRequestException(HttpResponseMessage response)
            : base(string.Format("Response status code does not indicate success: {0} ({1}).", (int)response.StatusCode, response.ReasonPhrase))
        {
            Response = response;
            StatusCode = response.StatusCode;
        }

        public HttpStatusCode StatusCode { get; }

        public HttpResponseMessage Response { get; }
    }
}
