/*
 * Reads, creates, updates and deletes redline resources under api/redlines, each as a deferred
 * ServiceRequest.
 */
using System;
using System.Globalization;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class RedlineOperations : EntityOperations
    {
        internal RedlineOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<RedlineResource> Get(Guid id)
        {
            // The Guid's default formatting writes the hyphenated form into the path.
            string url = string.Format(CultureInfo.InvariantCulture, "api/redlines/{0}", id);
            return GetResource<RedlineResource>(url);
        }

        public ServiceRequest<RedlineResource> Create(RedlineResource redline)
        {
            return CreateResource<RedlineResource>(redline, "api/redlines");
        }

        public ServiceRequest<RedlineResource> Update(RedlineResource redline)
        {
            return UpdateResource<RedlineResource>(redline);
        }

        public ServiceRequest<NoContent> Delete(RedlineResource redline)
        {
            return DeleteResource<RedlineResource>(redline);
        }
    }
}
