/*
 * Basic task endpoints under api/Tasks: get one by ID, list with or without filter options, and
 * create, update and delete. Each method returns a deferred ServiceRequest built by the
 * EntityOperations helpers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class TaskOperations : EntityOperations
    {
        internal TaskOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<TaskResource> Get(Guid id) 
        {
            var url = string.Format(CultureInfo.InvariantCulture, "api/Tasks/{0}", id);
            return GetResource<TaskResource>(url);
        }

        public ServiceRequest<IEnumerable<TaskResource>> GetAll(GetAllTaskOptions options)
        {
            var url = "api/Tasks";
            // Options that set nothing give an empty query string, which lists tasks from the bare
            // api/Tasks path.
            var queryString = options.ToQueryString();
            if (!string.IsNullOrEmpty(queryString))
            {
                url = url + "?" + queryString;
            }
            return GetAllResources<TaskResource>(url);
        }

        public ServiceRequest<IEnumerable<TaskResource>> GetAll()
        {
            // Requests a page size of 65000 in one call, giving api/Tasks?pageSize=65000.
            var url = string.Format("api/Tasks?pageSize={0}", 65000);
            return GetAllResources<TaskResource>(url);
        }

        public ServiceRequest<TaskResource> Create(TaskResource task)
        {
            string resourceUrl = "api/Tasks";
            return CreateResource<TaskResource>(task, resourceUrl);
        }

        public ServiceRequest<TaskResource> Update(TaskResource task)
        {
            // Update and Delete take no URL; the helpers receive only the task resource.
            return UpdateResource<TaskResource>(task);
        }

        public ServiceRequest<NoContent> Delete(TaskResource task)
        {
            return DeleteResource<TaskResource>(task);
        }
    } 
}
