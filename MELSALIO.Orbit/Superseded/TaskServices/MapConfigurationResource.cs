using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Wrapper around Orbit map configuration.
    /// </summary>
    public class PutMapConfigurationResource
    {
        /// <summary>
        ///     The type of mape configuration
        /// </summary>
        public string MappingType { get; set; }

        /// <summary>
        /// Use tile packages in addition to other live mapping options.
        /// </summary>
        public bool UseTilePackages { get; set; }

        /// <summary>
        /// The default tile package to use.
        /// </summary>
        public string DefaultTilePackageID { get; set; }
    }

    /// <summary>
    /// There is a single map configuration. Its ID is always the constant row key below and cannot
    /// be set.
    /// </summary>
    public class MapConfigurationResource : LinkResourceCollection
    {
        /// <summary>
        /// Used as the fixed ID of the map configuration.
        /// </summary>
        public const string MapConfigurationRowKey = "mapconfiguration";

        /// <summary>
        ///     Unique ID of the map setting configuration.
        /// </summary>
        public string ID { get { return MapConfigurationRowKey; } }

        /// <summary>
        ///     Collection of the available base maps
        /// </summary>
        public IEnumerable<BaseMapResource> BaseMaps { get; set; }

        /// <summary>
        ///     Collection of the available operational maps
        /// </summary>
        public IEnumerable<MapServiceResource> OperationalMaps { get; set; }

        /// <summary>
        ///     Collection of the available web maps
        /// </summary>
        public IEnumerable<WebMapResource> WebMaps { get; set; }

        /// <summary>
        /// Tile packages sourced from AGOL.
        /// </summary>
        public IEnumerable<AGOLTilePackageResource> AGOLTilePackages { get; set; }

        /// <summary>
        /// Tile packages hosted by Orbit.
        /// </summary>
        public IEnumerable<OrbitTilePackageResource> OrbitTilePackages { get; set; }

        /// <summary>
        ///     The themap configuration
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MappingType MappingType { get; set; }

        /// <summary>
        /// Use tile packages in addition to other live mapping options.
        /// </summary>
        public bool UseTilePackages { get; set; }

        /// <summary>
        /// The default tile package to use.
        /// </summary>
        public TilePackageResource DefaultTilePackage { get; set; }
    }

    /// <summary>
    ///     Wrapper around Orbit map setting. A map setting contains information about a configuration service and
    ///     its synchronization settings.
    /// </summary>
    public class MapServiceResource : LinkResourceCollection
    {
        /// <summary>
        ///     Unique ID of the map setting configuration.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     Url of the referenced configuration service
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        ///     The displayname the user sees
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        ///     Is syncing the referenced configuration service available.
        /// </summary>
        public bool SyncEnabled { get; set; }
    }
}
