/*
 * Models the top-level description of a feature service for Newtonsoft to read and write. Enum
 * settings such as query formats, capabilities and units travel as enum names through
 * StringEnumConverter. Nested objects (sync capabilities, spatial reference, extents, document
 * info, layers and tables) are left out of the output when null rather than written as null. Plain
 * values and strings have no such handling and are written as they stand.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Domains;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class FeatureServiceResource
    {
        /// <summary>
        /// Seeds the text fields with empty strings and Units with Unknown, so a resource built in
        /// code writes "" rather than null; values in parsed JSON replace these, because Newtonsoft
        /// sets properties after construction.
        /// </summary>
        public FeatureServiceResource()
        {
            Description = string.Empty;
            CopyrightText = string.Empty;
            Units = LinearUnits.Unknown;
            ServiceDescription = string.Empty;
        }

        /// <summary>
        /// CurrentVersion is a plain double, so an unset one is written as 0.
        /// </summary>
        [JsonProperty("currentVersion")]
        public double CurrentVersion { get; set; }
        [JsonProperty("serviceDescription")]
        public string ServiceDescription { get; set; }
        [JsonProperty("hasVersionedData")]
        public bool HasVersionedData { get; set; }
        [JsonProperty("supportsDisconnectedEditing")]
        public bool SupportsDisconnectedEditing { get; set; }
        [JsonProperty("syncEnabled")]
        public bool SyncEnabled { get; set; }
        [JsonProperty("syncCapabilities", NullValueHandling = NullValueHandling.Ignore)]
        public SyncCapabilities SyncCapabilities { get; set; }
        [JsonProperty("supportedQueryFormats")]
        [JsonConverter(typeof(StringEnumConverter))]
        public QueryFormats SupportedQueryFormats { get; set; }
        [JsonProperty("maxRecordCount")]
        public int MaxRecordCount { get; set; }
        [JsonProperty("capabilities")]
        [JsonConverter(typeof(StringEnumConverter))]
        public FeatureServiceCapabilities Capabilities { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("copyrightText")]
        public string CopyrightText { get; set; }
        [JsonProperty("spatialReference", NullValueHandling = NullValueHandling.Ignore)]
        public SpatialReference SpatialReference { get; set; }
        [JsonProperty("initialExtent", NullValueHandling = NullValueHandling.Ignore)]
        public Envelope InitialExtent { get; set; }
        [JsonProperty("fullExtent", NullValueHandling = NullValueHandling.Ignore)]
        public Envelope FullExtent { get; set; }
        [JsonProperty("allowGeometryUpdates")]
        public bool AllowGeometryUpdates { get; set; }
        [JsonProperty("units")]
        [JsonConverter(typeof(StringEnumConverter))]
        public LinearUnits Units { get; set; }
        [JsonProperty("documentInfo", NullValueHandling = NullValueHandling.Ignore)]
        public DocumentInfo DocumentInfo { get; set; }
        /// <summary>
        /// Layers and Tables share LayerReference, and either may be null, in which case it is not
        /// written.
        /// </summary>
        [JsonProperty("layers", NullValueHandling = NullValueHandling.Ignore)]
        public LayerReference[] Layers { get; set; }
        [JsonProperty("tables", NullValueHandling = NullValueHandling.Ignore)]
        public LayerReference[] Tables { get; set; }
        [JsonProperty("enableZDefaults")]
        public bool EnableZDefaults { get; set; }
    }
}
