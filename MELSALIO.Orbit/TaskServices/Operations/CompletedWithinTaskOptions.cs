/*
 * Builds the query-string values for a task query bounded by StartDate and EndDate, using the same
 * keys and formats as AllTasksOptions: optional task type and bounding box, and required UTC
 * dates.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;
namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class CompletedWithinTaskOptions : QueryOptions
    {
        public Guid? TaskTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public double[] BoundingBox { get; set; }
        public bool? EOIDsOnly { get; set; }

        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            if (TaskTypeId.HasValue)
                parameters.Add("TaskTypeId", TaskTypeId.Value.ToString("D"));

            SetBoundingBoxQueryParameter(parameters, BoundingBox);
            // ToUniversalTime treats a DateTime of Unspecified kind as local time, so such values
            // are shifted by the machine's UTC offset before "o" formatting appends the Z.
            parameters.Add("startDate", StartDate.ToUniversalTime().ToString("o"));
            parameters.Add("endDate", EndDate.ToUniversalTime().ToString("o"));

            // Only a true flag adds "eoidsOnly"; false and null add nothing.
            if (EOIDsOnly.HasValue)
            {
                if (EOIDsOnly.Value)
                    parameters.Add("eoidsOnly", "true");
            }
        }
    }
}
