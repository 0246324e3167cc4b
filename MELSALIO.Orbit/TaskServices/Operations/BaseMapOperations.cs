/*
 * Exposes create, read, update and delete for base map resources under the api/BaseMaps path. Each
 * method builds a deferred ServiceRequest through the EntityOperations helpers and sends nothing
 * itself.
 */
using MELSALIO.Orbit.Services.Operations;
using System.Collections.Generic;
using System.Globalization;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class BaseMapOperations : EntityOperations
    {
        internal BaseMapOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<IEnumerable<BaseMapResource>> GetAll()
        {
            return GetAllResources<BaseMapResource>("api/BaseMaps");
        }

        public ServiceRequest<BaseMapResource> Get(string name)
        {
            // The name becomes the last path segment exactly as passed, so "Streets" gives
            // api/BaseMaps/Streets.
            var url = string.Format(CultureInfo.InvariantCulture, "api/BaseMaps/{0}", name);
            return GetResource<BaseMapResource>(url);
        }

        public ServiceRequest<BaseMapResource> Create(BaseMapResource baseMap)
        {
            return CreateResource<BaseMapResource>(baseMap, "api/BaseMaps");
        }

        public ServiceRequest<BaseMapResource> Update(BaseMapResource baseMap)
        {
            // Update and Delete take no URL argument; the base-class helper receives only the
            // resource.
            return UpdateResource<BaseMapResource>(baseMap);
        }

        public ServiceRequest<NoContent> Delete(BaseMapResource baseMap)
        {
            return DeleteResource<BaseMapResource>(baseMap);
        }
    }
}
