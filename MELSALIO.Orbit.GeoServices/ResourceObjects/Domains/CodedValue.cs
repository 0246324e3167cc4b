/*
 * Name-and-code pair written with name first; Code is typed as object, so it holds whatever kind
 * of value the JSON gives.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Domains
{
    public class CodedValue
    {
        public CodedValue()
        {
        }

        public CodedValue(string name, object code)
        {
            Name = name;
            Code = code;
        }

        [JsonProperty("name", Order = 0)]
        public string Name { get; set; }
        [JsonProperty("code", Order = 1)]
        public object Code { get; set; }
    }
}
