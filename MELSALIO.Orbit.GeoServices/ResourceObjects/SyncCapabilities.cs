/*
 * Flag set describing which sync operations a feature service supports; each boolean maps to one
 * camel-case JSON key and is written whether true or false. FeatureServiceResource leaves the
 * whole object out when its reference is null.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class SyncCapabilities
    {
        [JsonProperty("supportsRegisteringExistingData")]
        public bool SupportsRegisteringExistingData { get; set; }
        [JsonProperty("supportsSyncDirectionControl")]
        public bool SupportsSyncDirectionControl { get; set; }
        [JsonProperty("supportsPerLayerSync")]
        public bool SupportsPerLayerSync { get; set; }
        [JsonProperty("supportsPerReplicaSync")]
        public bool SupportsPerReplicaSync { get; set; }
        [JsonProperty("supportsRollbackOnFailure")]
        public bool SupportsRollbackOnFailure { get; set; }
        [JsonProperty("supportsAsync")]
        public bool SupportsAsync { get; set; }
    }
}
