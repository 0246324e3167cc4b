/*
 * Well-known ID pair; latestWkid is left out of JSON while it is 0.
 */
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class SpatialReference
    {
        [JsonProperty("wkid")]
        public int WellknownId { get; set; }

        [DefaultValue(0)]
        [JsonProperty("latestWkid", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int LatestWellknownId { get; set; }

        /// <summary>
        /// Checks both IDs, so with latestWkid unset, Equals(0) is true.
        /// </summary>
        public bool Equals(int wkid)
        {
            return WellknownId == wkid || LatestWellknownId == wkid;
        }

        /// <summary>
        /// An empty list returns false.
        /// </summary>
        public bool EqualsAny(params int[] wkids)
        {
            return wkids.Any(Equals);
        }
    }
}
