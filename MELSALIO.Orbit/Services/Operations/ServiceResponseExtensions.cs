/*
 * Lets callers chain off a pending ServiceResponse task: GetContentAsync awaits the response and
 * then its content, and GetResponseAsync awaits it and returns its Response, which is null for
 * NullContent requests. ConfigureAwait(false) keeps both from resuming on a captured context.
 */
using System.Net.Http;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Extensions;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;

namespace MELSALIO.Orbit.Services.Operations
{
    public static class ServiceResponseExtensions
    {
        public static async Task<TContent> GetContentAsync<TContent>(this Task<ServiceResponse<TContent>> pendingServiceResponse)
        {
            return await (await pendingServiceResponse.ConfigureAwait(false)).GetContentAsync().ConfigureAwait(false);
        }

        public static async Task<HttpResponseMessage> GetResponseAsync<TContent>(this Task<ServiceResponse<TContent>> pendingServiceResponse)
        {
            return (await pendingServiceResponse.ConfigureAwait(false)).Response;
        }

    }
}
