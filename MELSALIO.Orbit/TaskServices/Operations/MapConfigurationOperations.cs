/*
 * Fetches the single map configuration resource from api/Maps as a deferred request.
 */
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class MapConfigurationOperations : EntityOperations
    {
        internal MapConfigurationOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<MapConfigurationResource> Get()
        {
            return GetResource<MapConfigurationResource>("api/Maps");
        }

    }
}
