/*
 * Extension that awaits a pending HTTP response and wraps it in a ServiceResponse for the
 * requested content type.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace MELSALIO.Orbit.Services.Operations
{
    public static class HttpResponseMessageExtension
    {
        public static async Task<ServiceResponse<TContent>> BundleServiceResponse<TContent>(this Task<HttpResponseMessage> responseTask)
        {
            // ConfigureAwait(false) lets the continuation run without the captured context.
            return new ServiceResponse<TContent>(await responseTask.ConfigureAwait(false));
        }
    }
}
