/*
 * Follows a link on a resource to build a GET request for a related resource of type TChild,
 * choosing the link by its Rel. In synchronous mode the request runs through EntityOperations
 * directly. Otherwise sending is queued on the client's RequestQueue at the request's priority,
 * and the response is bundled using the client's formatters.
 */
using System.Linq;
using System.Net.Http;
using Punchclock;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public static class LinkResourceCollectionExtensions
    {
        public static ServiceRequest<TChild> GetRelatedResource<TChild>(this LinkResourceCollection parentResource, TaskServicesClient client, string rel)
        {
            // FirstOrDefault means only the first link with a matching rel is followed.
            var link = parentResource.Links.FirstOrDefault(p => p.Rel == rel);
            // When no link matches, the method returns ServiceRequest<TChild>.NullContent rather
            // than null, and no request is built.
            if (link == null)
                return ServiceRequest<TChild>.NullContent;

            var uri = link.HRef;

            if (client.SynchronousMode)
                return new SynchronousServiceRequest<TChild>(HttpMethod.Get, uri, default(TChild),
                    (request) => EntityOperations.ExecuteSynchronousRequest(client, request));
        
            return new ServiceRequest<TChild>(new HttpRequestMessage(HttpMethod.Get, uri),
                (request) => client.RequestQueue.Enqueue(request.Priority, () => client.Client.SendAsync(request.RequestMessage).BundleServiceResponse<TChild>(client.Formatters)));
        }
    }
}
