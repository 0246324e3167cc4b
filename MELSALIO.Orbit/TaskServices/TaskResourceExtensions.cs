/*
 * Adds navigation helpers to TaskResource: one sets the task's owner, and the others build
 * ServiceRequest objects for its owner, task type, files, photos and redlines, most by passing a
 * link relation name to GetRelatedResource.
 */
using System;
using System.Linq;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Operations;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices
{
    public static class TaskResourceExtensions
    {
        public static TaskResource AssignTo(this TaskResource task, InspectorResource inspector)
        {
            // A null inspector clears the owner; the same task is returned so calls can be
            // chained.
            if (inspector == null)
            {
                task.Owner = null;
            }
            else
            {
                task.Owner = inspector.ID;
            }
            return task;
        }

        public static ServiceRequest<InspectorResource> GetOwner(this TaskResource task, TaskServicesClient client)
        {
            // An unowned task yields NullContent, whose content resolves to null without a
            // request.
            if (!task.Owner.HasValue)
            {
                return ServiceRequest<InspectorResource>.NullContent;
            }

            // Prefers the task's Inspector link when present; otherwise it fetches the inspector
            // by the Owner ID through client.Inspectors.
            if (task.Links.FirstOrDefault(p => p.Rel == "Inspector") != null)
            {
                return task.GetRelatedResource<InspectorResource>(client, "Inspector");
            }

            return client.Inspectors.Get(task.Owner.Value);
        }

        /// <summary>
        /// This helper and the three after it each pass a fixed relation name, Type, Files, Photos
        /// or Redlines, to GetRelatedResource.
        /// </summary>
        public static ServiceRequest<TaskTypeResource> GetTaskType(this TaskResource task, TaskServicesClient client)
        {
            return task.GetRelatedResource<TaskTypeResource>(client, "Type");
        }

        public static ServiceRequest<System.Collections.Generic.IEnumerable<FileResource>> GetFiles(this TaskResource task, TaskServicesClient client)
        {
            return task.GetRelatedResource<System.Collections.Generic.IEnumerable<FileResource>>(client, "Files");
        }

        public static ServiceRequest<System.Collections.Generic.IEnumerable<PhotoResource>> GetPhotos(this TaskResource task, TaskServicesClient client)
        {
            return task.GetRelatedResource<System.Collections.Generic.IEnumerable<PhotoResource>>(client, "Photos");
        }

        public static ServiceRequest<System.Collections.Generic.IEnumerable<RedlineResource>> GetRedlines(this TaskResource task, TaskServicesClient client)
        {
            return task.GetRelatedResource<System.Collections.Generic.IEnumerable<RedlineResource>>(client, "Redlines");
        }
    }
}
