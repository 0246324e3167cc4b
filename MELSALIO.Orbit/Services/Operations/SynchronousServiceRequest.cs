/*
 * Request variant whose delegate runs synchronously and returns a SynchronousServiceResponse; the
 * async overrides run it and wrap the result in an already completed Task. It keeps the method,
 * URL and resource as plain values for the delegate and uses the protected base constructor, so
 * the base request message is null.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace MELSALIO.Orbit.Services.Operations
{
    public class SynchronousServiceRequest<T> : ServiceRequest<T>
    {
        private readonly Func<SynchronousServiceRequest<T>, SynchronousServiceResponse<T>> _executionDelegate;

        public string Method { get; private set; }
        public string Url { get; private set; }
        public T Resource { get; private set; }

        public SynchronousServiceRequest(HttpMethod method, string url, T resource, 
            Func<SynchronousServiceRequest<T>, SynchronousServiceResponse<T>> executionDelegate)
        {
            this.Method = method.Method;
            this.Url = url;
            this.Resource = resource;
            this._executionDelegate = executionDelegate;
        }

        public override Task<ServiceResponse<T>> GetServiceResponseAsync()
        {
            return Task.FromResult(GetServiceResponse());
        }

        private ServiceResponse<T> GetServiceResponse()
        {
            return _executionDelegate(this);
        }

        public override Task<T> GetContentAsync()
        {
            return Task.FromResult(GetContent());
        }

        private T GetContent()
        {
            // Calls the response's internal GetContent, which returns the content parsed in its
            // constructor.
            return _executionDelegate(this).GetContent();
        }
    }
}
