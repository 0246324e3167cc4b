/*
 * Wraps the api/TaskTypes routes: listing task types, fetching one by name or id, creating,
 * updating and deleting them, and following a task type's Bounds link. Each method only builds a
 * ServiceRequest through the EntityOperations helpers. Update and delete take the resource itself
 * rather than a route.
 */
using MELSALIO.Orbit.TaskServices.Authentication;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class TaskTypeOperations : EntityOperations
    {
        internal TaskTypeOperations(TaskServicesClient serviceClient) : base(serviceClient) { }

        public ServiceRequest<IEnumerable<TaskTypeResource>> GetAll()
        {
            return GetAllResources<TaskTypeResource>("api/TaskTypes"); 
        }

        public ServiceRequest<TaskTypeResource> Get(string name)
        {
            var route = string.Format("api/TaskTypes/{0}", name);
            return GetResource<TaskTypeResource>(route); 
        }

        public ServiceRequest<TaskTypeResource> Get(Guid id)
        {
            // The D format writes the id as 32 hex digits separated by hyphens.
            var route = string.Format("api/TaskTypes/{0:D}", id);
            return GetResource<TaskTypeResource>(route);
        }

        public ServiceRequest<EnvelopeResource> GetBounds(TaskTypeResource taskType)
        {
            // Checks Links for a Bounds relation first. A task type without bounds then gets
            // NullContent instead of a request for a link it lacks. Links must not be null.
            if (taskType.Links.FirstOrDefault(tt => tt.Rel == "Bounds") != null)
            {
                return GetRelatedResource<EnvelopeResource>(taskType, "Bounds");
            }
            else
            {
                return ServiceRequest<EnvelopeResource>.NullContent;
            }
        }

        public ServiceRequest<TaskTypeResource> Create(TaskTypeResource taskType)
        {
            return CreateResource<TaskTypeResource>(taskType, "api/TaskTypes"); 
        }

        public ServiceRequest<TaskTypeResource> Update(TaskTypeResource taskType)
        {
            return UpdateResource<TaskTypeResource>(taskType);
        }

        public ServiceRequest<NoContent> Delete(TaskTypeResource taskType)
        {
            return DeleteResource<TaskTypeResource>(taskType);
        }
    }
}
