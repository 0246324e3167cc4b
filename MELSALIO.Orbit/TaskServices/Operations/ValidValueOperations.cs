/*
 * Lists, gets by name, creates, updates and deletes valid values under api/ValidValues. Each call
 * returns a ServiceRequest built by the inherited EntityOperations helpers. Update and delete take
 * the resource object rather than a route.
 */
using MELSALIO.Orbit.Services.Operations;
using System.Collections.Generic;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class ValidValueOperations : EntityOperations
    {
        internal ValidValueOperations(TaskServicesClient serviceClient) : base(serviceClient) { }

        public ServiceRequest<IEnumerable<ValidValueResource>> GetAll()
        {
            return GetAllResources<ValidValueResource>("api/ValidValues");
        }

        public ServiceRequest<ValidValueResource> Get(string name)
        {
            // Lookup goes by name only; this class has no Guid overload.
            var route = string.Format("api/ValidValues/{0}", name);
            return GetResource<ValidValueResource>(route);
        }

        public ServiceRequest<ValidValueResource> Create(ValidValueResource validValue)
        {
            return CreateResource<ValidValueResource>(validValue, "api/ValidValues");
        }

        public ServiceRequest<ValidValueResource> Update(ValidValueResource validValue)
        {
            return UpdateResource<ValidValueResource>(validValue);
        }

        public ServiceRequest<NoContent> Delete(ValidValueResource validValue)
        {
            return DeleteResource<ValidValueResource>(validValue);
        }
    }
}
