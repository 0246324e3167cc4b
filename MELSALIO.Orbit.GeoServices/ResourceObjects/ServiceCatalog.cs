/*
 * Service catalog listing folder names and service name/type entries; SpecVersion is nullable and
 * skipped when null, while CurrentVersion is written even when 0.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class ServiceCatalog
    {
        [JsonProperty("specVersion", NullValueHandling = NullValueHandling.Ignore)]
        public double? SpecVersion { get; set; }
        [JsonProperty("currentVersion")]
        public double CurrentVersion { get; set; }
        [JsonProperty("folders")]
        public string[] Folders { get; set; }
        [JsonProperty("services")]
        public ServiceDescription[] Services { get; set; }
    }
}
