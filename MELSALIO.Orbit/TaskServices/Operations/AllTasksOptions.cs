/*
 * Converts a task query over a time window into named query-string values in the dictionary the
 * QueryOptions base hands in. Start and end dates are always sent, converted to UTC and written in
 * the round-trip "o" format. Task type, bounding box and the EOID-only flag are added only when
 * set.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;
namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class AllTasksOptions : QueryOptions
    {
        public Guid? TaskTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public double[] BoundingBox { get; set; }
        public bool? EOIDsOnly { get; set; }

        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            // Dictionary.Add throws on a duplicate key, so each key here must not already be in
            // the dictionary the base passes in.
            if (TaskTypeId.HasValue)
                parameters.Add("TaskTypeId", TaskTypeId.Value.ToString("D"));

            SetBoundingBoxQueryParameter(parameters, BoundingBox);
            parameters.Add("startDate", StartDate.ToUniversalTime().ToString("o"));
            parameters.Add("endDate", EndDate.ToUniversalTime().ToString("o"));

            // A null or false EOIDsOnly leaves "eoidsOnly" out; only true adds it.
            if (EOIDsOnly.HasValue)
            {
                if(EOIDsOnly.Value)
                    parameters.Add("eoidsOnly", "true");
            }
        }
    }
}
