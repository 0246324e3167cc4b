/*
 * Generic pass-through to the EntityOperations helpers for any resource type and caller-supplied
 * URL. It supports endpoints that have no dedicated operations class.
 */
using MELSALIO.Orbit.Services.Operations;
using System.Collections.Generic;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class RawOperations : EntityOperations
    {
        internal RawOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<IEnumerable<T>> GetAll<T>(string resourceUrl)
        {
            return GetAllResources<T>(resourceUrl);
        }

        public ServiceRequest<T> Get<T>(string resourceUrl)
        {
            return GetResource<T>(resourceUrl);
        }

        public ServiceRequest<T> Create<T>(T resource, string resourceUrl)
        {
            return CreateResource<T>(resource, resourceUrl);
        }

        /// <summary>
        /// The overloads constrained to HypermediaResource take no URL; the helper is given only
        /// the resource.
        /// </summary>
        public ServiceRequest<T> Update<T>(T resource) where T : HypermediaResource
        {
            return UpdateResource<T>(resource);
        }

        public ServiceRequest<T> Update<T>(T resource, string resourceUrl)
        {
            return UpdateResource<T>(resource, resourceUrl);
        }

        public ServiceRequest<NoContent> Delete<T>(T resource) where T: HypermediaResource
        {
            return DeleteResource<T>(resource);
        }

        /// <summary>
        /// Deletes by URL alone, with no resource object needed.
        /// </summary>
        public ServiceRequest<NoContent> Delete(string resourceUrl)
        {
            return DeleteResource(resourceUrl);
        }
    }
}
