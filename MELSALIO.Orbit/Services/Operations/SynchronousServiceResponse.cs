/*
 * Adapts an HttpWebResponse to the ServiceResponse shape. The constructor copies the status and
 * headers into a new HttpResponseMessage, parses the body into T once, and disposes the web
 * response. Content is then served from the parsed field, never from the HttpResponseMessage,
 * whose body is always the JSON of an empty NoContent.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;

namespace MELSALIO.Orbit.Services.Operations
{
    public class SynchronousServiceResponse<T> : ServiceResponse<T>
    {
        private readonly T _content;

        public SynchronousServiceResponse(HttpWebResponse response)
        {
            if (response == null)
            {
                // A null response becomes a 400 message and leaves _content at default.
                Response = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = new StringContent(JsonConvert.SerializeObject(new NoContent()), Encoding.UTF8, "application/json")
                };
                return;
            }

            var httpResponseMessage = new HttpResponseMessage(response.StatusCode)
            {
                Content = new StringContent(JsonConvert.SerializeObject(new NoContent()), Encoding.UTF8, "application/json")
            };

            // Each header name maps to a one-item list holding its raw value; the result of
            // TryAddWithoutValidation is ignored, so a header the collection refuses is dropped.
            foreach (var header in response.Headers.Cast<string>().ToDictionary(s => s, s => new List<string>() { response.Headers[s] }))
            {
                httpResponseMessage.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            Response = httpResponseMessage;

            // Only 401 and 403 throw here; any other status outside 200 to 299 still goes on to
            // read and parse the body.
            if (response.StatusCode < HttpStatusCode.OK || (int)response.StatusCode > 299)
            {
                if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                {
                    response.Dispose();
                    throw new DetailedHttpRequestException(httpResponseMessage);
                }
            }

            try
            {
                using (var responseStream = response.GetResponseStream())
                {
                    // For NoContent the body is not parsed, and the finally block still disposes
                    // the web response.
                    if (typeof(T) != typeof(NoContent))
                    {
                        if (responseStream == null)
                        {
                            _content = default;
                        }
                        else
                        {
                            var contentString = new StreamReader(responseStream).ReadToEnd();
                            _content = JsonConvert.DeserializeObject<T>(contentString, OrbitJsonMediaTypeFormatter.JsonSettings);
                        }
                    }
                }
            }
            finally
            {
                response.Dispose();
            }
        }

        public override Task<T> GetContentAsync()
        {
            return Task.FromResult(GetContent());
        }

        internal T GetContent()
        {
            if (_content != null)
            {
                return _content;
            }

            return default(T);
        }
    }
}
