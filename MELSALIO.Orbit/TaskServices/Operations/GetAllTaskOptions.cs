/*
 * Holds optional filters for listing tasks and writes only the ones that are set as query
 * parameters. Unset nullable values, empty patterns, and false or unset booleans add nothing. The
 * base QueryOptions turns the dictionary into the query string.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class GetAllTaskOptions : QueryOptions
    {
        public TaskFilterType? Filter { get; set; }
        public Guid? TaskTypeId { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        public string DisplayNamePattern { get; set; }
        public Double[] BoundingBox { get; set; }
        public bool? DisableHypermedia { get; set; }
        public bool? EOIDsOnly { get; set; }

        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            if (Filter.HasValue)
            {
                // The enum member's name is lowercased, so a member named Open becomes
                // filter=open.
                parameters.Add("filter", Filter.Value.ToString("G").ToLower());
            }

            if (TaskTypeId.HasValue)
            {
                // "D" writes the Guid as 32 hex digits in hyphenated groups.
                parameters.Add("taskTypeId", TaskTypeId.Value.ToString("D"));
            }

            if (Page.HasValue)
            {
                // "D" on an int writes plain decimal digits, so page 3 becomes page=3.
                parameters.Add("page", Page.Value.ToString("D"));
            }

            if (PageSize.HasValue)
            {
                parameters.Add("pageSize", PageSize.Value.ToString("D"));
            }

            if (!string.IsNullOrEmpty(DisplayNamePattern))
            {
                parameters.Add("displayNamePattern", DisplayNamePattern);
            }

            SetBoundingBoxQueryParameter(parameters, BoundingBox);

            // Only true is sent; false and null are both left out of the query.
            if (DisableHypermedia.HasValue && DisableHypermedia.Value)
            {
                parameters.Add("disableHypermedia", "true");
            }

            if (EOIDsOnly.HasValue && EOIDsOnly.Value)
            {
                parameters.Add("eoidsOnly", "true");
            }
        }
    }
}
