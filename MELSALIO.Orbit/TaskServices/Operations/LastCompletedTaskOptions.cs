/*
 * Optional filters for the last-completed task query, written as query parameters only when set.
 * The bounding box is handled by the base class's shared helper.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class LastCompletedTaskOptions : QueryOptions
    {
        public Guid? TaskTypeId { get; set; }
        public Double[] BoundingBox { get; set; }
        public bool? EOIDsOnly { get; set;  }


        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            if (TaskTypeId.HasValue)
            {
                // The key here is "TaskTypeId" with a capital T, as written.
                parameters.Add("TaskTypeId", TaskTypeId.Value.ToString("D"));
            }

            SetBoundingBoxQueryParameter(parameters, BoundingBox);

            if (EOIDsOnly.HasValue && EOIDsOnly.Value)
            {
                parameters.Add("eoidsOnly", "true");
            }
        }
    }
}
