/*
 * Optional filters for the next-due task query, written as query parameters only when set. False
 * or unset EOIDsOnly adds nothing.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class NextDueTaskOptions : QueryOptions
    {
        public Guid? TaskTypeId { get; set; }
        public Double[] BoundingBox { get; set; }
        public bool? EOIDsOnly { get; set; }

        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            if (TaskTypeId.HasValue)
            {
                // The key is "TaskTypeId" with a capital T, as written.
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
