using System.Collections.Generic;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    /// <summary>
    /// A feature as a template's prototype gives it: field values by field name.
    /// </summary>
    public class Feature
    {
        [JsonProperty("attributes")]
        public Dictionary<string, object> Attributes { get; set; }
    }
}
