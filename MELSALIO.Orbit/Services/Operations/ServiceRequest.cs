/*
 * Wraps an HttpRequestMessage together with a delegate that executes it and a priority, so callers
 * can adjust the request before running it. Each of the three Get methods calls the delegate anew,
 * so calling two of them, or one of them twice, executes the request twice.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace MELSALIO.Orbit.Services.Operations
{
    public class ServiceRequest<T>
    {
        private readonly Func<ServiceRequest<T>, Task<ServiceResponse<T>>> _executionDelegate;
        private readonly HttpRequestMessage _request;
        /// <summary>
        /// Defaults to 1 until WithPriority changes it; this class only stores and exposes it.
        /// </summary>
        private int _priority = 1;

        /// <summary>
        /// Creates a completed service request with no content or resource URL
        /// </summary>
        public static ServiceRequest<T> NullContent
        {
            get
            {
                // Has a null request message; its delegate returns a ServiceResponse with a null
                // Response, whose GetContentAsync yields default(T) without any HTTP call.
                return new ServiceRequest<T>(null, request => Task.FromResult(new ServiceResponse<T>(null)));
            }
        }

        protected ServiceRequest()
        {
        }

        public ServiceRequest(HttpRequestMessage request, Func<ServiceRequest<T>, Task<ServiceResponse<T>>> executionDelegate)
        {
            _request = request;
            _executionDelegate = executionDelegate;
        }

        public virtual Task<ServiceResponse<T>> GetServiceResponseAsync()
        {
            return _executionDelegate(this);
        }
        public virtual Task<T> GetContentAsync()
        {
            return _executionDelegate(this).GetContentAsync();
        }
        public virtual Task<HttpResponseMessage> GetResponseAsync()
        {
            return _executionDelegate(this).GetResponseAsync();
        }

        /// <summary>
        /// Adds etag to the If-None-Match header of the wrapped message and returns this request
        /// for chaining.
        /// </summary>
        public virtual ServiceRequest<T> IfUnchanged(string etag)
        {
            _request.Headers.IfNoneMatch.Add(new EntityTagHeaderValue(etag));
            return this;
        }

        /// <summary>
        /// This function sets a priority for this ServiceRequest.
        /// </summary>
        /// <param name="priority">New priority level</param>
        /// <returns>this, this function can be chained</returns>
        public ServiceRequest<T> WithPriority(int priority)
        {
            _priority = priority;
            return this;
        }

        public HttpRequestMessage RequestMessage => _request;

        public int Priority => _priority;
    }
}
