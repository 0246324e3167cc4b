/*
 * Builds the query-string values for tasks due within a window. It adds the same task type,
 * bounding box, UTC date and EOID-only values as the other window options, plus an
 * includeCompleted flag that is always sent.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;
namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class DueWithinTaskOptions : QueryOptions
    {
        public Guid? TaskTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public double[] BoundingBox { get; set; }
        public bool IncludeCompleted { get; set; }
		public bool? EOIDsOnly { get; set; }

        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            if (TaskTypeId.HasValue)
                parameters.Add("TaskTypeId", TaskTypeId.Value.ToString("D"));

            SetBoundingBoxQueryParameter(parameters, BoundingBox);
            parameters.Add("startDate", StartDate.ToUniversalTime().ToString("o"));
            parameters.Add("endDate", EndDate.ToUniversalTime().ToString("o"));
            // bool.ToString yields capitalised "True" or "False", and this key is sent even when
            // false. That differs from "eoidsOnly", which is sent only as lowercase "true".
            parameters.Add("includeCompleted", IncludeCompleted.ToString());
			if (EOIDsOnly.HasValue)
			{
				if (EOIDsOnly.Value)
					parameters.Add("eoidsOnly", "true");
			}
        }
    }
}
