/*
 * Exposes create, read, update and delete for map service resources under api/MapServices. Every
 * call returns a deferred ServiceRequest built by the EntityOperations helpers.
 */
using MELSALIO.Orbit.Services.Operations;
using System.Collections.Generic;
using System.Globalization;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class MapServiceOperations : EntityOperations
    {
        internal MapServiceOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<IEnumerable<MapServiceResource>> GetAll()
        {
            return GetAllResources<MapServiceResource>("api/MapServices");
        }

        public ServiceRequest<MapServiceResource> Get(string name)
        {
            // The name is appended as the final path segment as given; for example, "Parcels"
            // gives api/MapServices/Parcels.
            var url = string.Format(CultureInfo.InvariantCulture, "api/MapServices/{0}", name);
            return GetResource<MapServiceResource>(url);
        }

        public ServiceRequest<MapServiceResource> Create(MapServiceResource mapService)
        {
            return CreateResource<MapServiceResource>(mapService, "api/MapServices");
        }

        public ServiceRequest<MapServiceResource> Update(MapServiceResource mapService)
        {
            return UpdateResource<MapServiceResource>(mapService);
        }

        public ServiceRequest<NoContent> Delete(MapServiceResource mapService)
        {
            return DeleteResource<MapServiceResource>(mapService);
        }
    }
}
