/*
 * Time zone name and daylight-saving flag, carried as a string and a boolean.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class TimeReference
    {
        [JsonProperty("timeZone")]
        public string TimeZone { get; set; }
        [JsonProperty("respectsDaylightSaving")]
        public bool RespectsDaylightSaving { get; set; }
    }
}
