/*
 * Builds the task query endpoints under api/Tasks/query: last completed, completed within a range,
 * next due, due within a range, all tasks, and by EOIDs. Most queries come in several overloads.
 * The no-argument and TaskTypeResource overloads forward to a Guid? overload, which adds
 * taskTypeId only when it has a value. The options overloads append the options' query string
 * instead. Every method returns a deferred request for a list of tasks.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class QueryOperations : EntityOperations
    {
        internal QueryOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<IEnumerable<TaskResource>> ByEOIDs(ByEOIDsTaskOptions options)
        {
            var url = "api/Tasks/query/ByEOIDs";
            // An empty query string leaves the bare path, with no trailing "?".
            var queryParameters = options.ToQueryString();
            if (!string.IsNullOrEmpty(queryParameters))
            {
                url = url + "?" + queryParameters;
            }
            return GetAllResources<TaskResource>(url);
        }

        public ServiceRequest<IEnumerable<TaskResource>> LastCompleted()
        {           
            // default(Guid?) is null, so the query is sent without a task type filter.
            return LastCompleted(default(Guid?));
        }

        public ServiceRequest<IEnumerable<TaskResource>> LastCompleted(TaskTypeResource taskType)
        {
            // taskType.ID is read directly, so a null taskType throws NullReferenceException here.
            return LastCompleted(taskType.ID);
        }

        public ServiceRequest<IEnumerable<TaskResource>> LastCompleted(Guid? taskTypeId)
        {
            string resourcesUrl;

            if (taskTypeId.HasValue)
            {
                // The Guid's ToString gives the hyphenated form, producing
                // taskTypeId=xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
                resourcesUrl = "api/Tasks/query/LastCompleted?taskTypeId=" + taskTypeId.ToString();
            }
            else
            {
                resourcesUrl = "api/Tasks/query/LastCompleted";
            }
            return GetAllResources<TaskResource>(resourcesUrl);
        }

        public ServiceRequest<IEnumerable<TaskResource>> LastCompleted(LastCompletedTaskOptions options)
        {
            var url = "api/Tasks/query/LastCompleted";
            var queryString = options.ToQueryString();
            if (!string.IsNullOrEmpty(queryString))
            {
                url = url + "?" + queryString;
            }
            return GetAllResources<TaskResource>(url);
        }


        public ServiceRequest<IEnumerable<TaskResource>> CompletedWithin(DateTime startDate, DateTime endDate)
        {           
            return CompletedWithin(startDate, endDate, default(Guid?));
        }       

        public ServiceRequest<IEnumerable<TaskResource>> CompletedWithin(DateTime startDate, DateTime endDate, TaskTypeResource taskType)
        {
            return CompletedWithin(startDate, endDate, taskType.ID);
        }

        public ServiceRequest<IEnumerable<TaskResource>> CompletedWithin(DateTime startDate, DateTime endDate, Guid? taskTypeId)
        {

            string resourcesUrl;

            if (taskTypeId.HasValue)
            {
                // Both dates are converted to UTC and written in the round-trip "o" format,
                // yyyy-MM-ddTHH:mm:ss.fffffffZ. A DateTime of unspecified kind is treated as local
                // time by ToUniversalTime.
                resourcesUrl = string.Format("api/Tasks/query/CompletedWithin?taskTypeId={0}&startDate={1}&endDate={2}",
                    taskTypeId, startDate.ToUniversalTime().ToString("o"), endDate.ToUniversalTime().ToString("o"));
            }
            else
            {
                resourcesUrl = string.Format("api/Tasks/query/CompletedWithin?startDate={0}&endDate={1}",
                    startDate.ToUniversalTime().ToString("o"), endDate.ToUniversalTime().ToString("o"));
            }
            return GetAllResources<TaskResource>(resourcesUrl);
        }

        public ServiceRequest<IEnumerable<TaskResource>> CompletedWithin(CompletedWithinTaskOptions options)
        {
            var url = "api/Tasks/query/CompletedWithin";
            var queryString = options.ToQueryString();
            if (!string.IsNullOrEmpty(queryString))
            {
                url = url + "?" + queryString;
            }
            return GetAllResources<TaskResource>(url);
        }

        public ServiceRequest<IEnumerable<TaskResource>> NextDue()
        {           
            return NextDue(default(Guid?));
        }

        public ServiceRequest<IEnumerable<TaskResource>> NextDue(TaskTypeResource taskType)
        {
            return NextDue(taskType.ID);
        }

        public ServiceRequest<IEnumerable<TaskResource>> NextDue(Guid? taskTypeId)
        {
            string resourcesUrl;

            if (taskTypeId.HasValue)
            {
                resourcesUrl = string.Format("api/Tasks/query/NextDue?taskTypeId={0}", taskTypeId);
            }
            else
            {
                resourcesUrl = "api/Tasks/query/NextDue";
            }
            return GetAllResources<TaskResource>(resourcesUrl);
        }

        public ServiceRequest<IEnumerable<TaskResource>> NextDue(NextDueTaskOptions options)
        {
            var url = "api/Tasks/query/NextDue";
            var queryString = options.ToQueryString();
            if (!string.IsNullOrEmpty(queryString))
            {
                url = url + "?" + queryString;
            }
            return GetAllResources<TaskResource>(url);
        }


        public ServiceRequest<IEnumerable<TaskResource>> DueWithin(DateTime startDate, DateTime endDate, bool includeCompleted)
        {
            return DueWithin(startDate, endDate, default(Guid?), includeCompleted);
        }

        public ServiceRequest<IEnumerable<TaskResource>> DueWithin(DateTime startDate, DateTime endDate, TaskTypeResource taskType, bool includeCompleted)
        {
            return DueWithin(startDate, endDate, taskType.ID, includeCompleted);
        }

        public ServiceRequest<IEnumerable<TaskResource>> DueWithin(DateTime startDate, DateTime endDate, Guid? taskTypeId, bool includeCompleted)
        {
            string resourcesUrl;

            if (taskTypeId.HasValue)
            {
                // The bool is formatted with its default text, so includeCompleted becomes "True"
                // or "False" with a capital letter.
                resourcesUrl = string.Format("api/Tasks/query/DueWithin?taskTypeId={0}&startDate={1}&endDate={2}&includeCompleted={3}", 
                                             taskTypeId, startDate.ToUniversalTime().ToString("o"), endDate.ToUniversalTime().ToString("o"), includeCompleted);
            }
            else
            {
                resourcesUrl = string.Format("api/Tasks/query/DueWithin?startDate={0}&endDate={1}&includeCompleted={2}", 
                                             startDate.ToUniversalTime().ToString("o"), endDate.ToUniversalTime().ToString("o"), includeCompleted);
            }
            return GetAllResources<TaskResource>(resourcesUrl);
        }

         /// <summary>
         /// Uses the options' query string in place of the positional date, type and completion
         /// arguments.
         /// </summary>
         public ServiceRequest<IEnumerable<TaskResource>> DueWithin(DueWithinTaskOptions options)
         {
            var url = "api/Tasks/query/DueWithin";
            var queryString = options.ToQueryString();
            if (!string.IsNullOrEmpty(queryString))
            {
                url = url + "?" + queryString;
            }

            return GetAllResources<TaskResource>(url);
         }


        /// <summary>
        /// Follows the same pattern as the other options overloads, with the path
        /// api/Tasks/query/AllTasks.
        /// </summary>
        public ServiceRequest<IEnumerable<TaskResource>> AllTasks(AllTasksOptions options)
        {
            var url = "api/Tasks/query/AllTasks";
            var queryString = options.ToQueryString();

            if (!string.IsNullOrEmpty(queryString))
            {
                url = url + "?" + queryString;
            }

            return GetAllResources<TaskResource>(url);
        }
    }
}
