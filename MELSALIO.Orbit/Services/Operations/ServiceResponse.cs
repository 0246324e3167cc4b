/*
 * Holds one HttpResponseMessage and deserializes its body into T on demand, keeping the result in
 * _content so that a non-null value is read from the body only once. Subclasses use the protected
 * constructor and set Response themselves.
 */
using System.Net.Http;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Extensions;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;

namespace MELSALIO.Orbit.Services.Operations
{
    public class ServiceResponse<T>
    {
        private T _content;

        protected ServiceResponse(){}

        public ServiceResponse(HttpResponseMessage response)
        {
            Response = response;
        }
        public HttpResponseMessage Response { get; protected set; }

        public virtual async Task<T> GetContentAsync()
        {
            if (_content != null)
            {
                return _content;
            }

            // NoContent types and a missing Response return default(T) without reading anything.
            if (typeof(T) == typeof(NoContent) || Response == null)
            {
                return default(T);
            }
            
            _content = await Response.ReadContentAsync<T>(OrbitJsonMediaTypeFormatter.JsonSettings).ConfigureAwait(false);

            return _content;
        }
    }
}
