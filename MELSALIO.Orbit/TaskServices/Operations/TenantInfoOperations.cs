/*
 * Fetches the single tenant info resource from the fixed api/TenantInfo route. Get takes no
 * arguments because the route carries no identifier.
 */
using System.Net.Http;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Geospatial.Services.Common.SDK;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class TenantInfoOperations : EntityOperations
    {
        internal TenantInfoOperations(TaskServicesClient serviceClient) : base(serviceClient) { }

        public ServiceRequest<TenantInfoResource> Get()
        {
            string route = "api/TenantInfo";

            return GetResource<TenantInfoResource>(route);
        }
    }
}
