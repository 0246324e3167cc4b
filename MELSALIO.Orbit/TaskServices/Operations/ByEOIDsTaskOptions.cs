/*
 * Sends a set of EOIDs as one comma-joined "eoids" query value; for example, {3, 7, 12} becomes
 * "3,7,12". A null or empty sequence adds no parameter at all.
 */
using System.Collections.Generic;
using System.Linq;
using MELSALIO.Orbit.Services.Operations;
namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class ByEOIDsTaskOptions : QueryOptions
    {
        public IEnumerable<int> EOIDs { get; set; }

        protected override void SetQueryParameters(Dictionary<string, string> parameters)
        {
            if (EOIDs != null && EOIDs.Any())
            {
                var joinedEOIDs = string.Join(",", EOIDs);
                parameters.Add("eoids", joinedEOIDs);
            }
        }
    }
}
