/*
 * The single map configuration resource. It holds lists of base maps, operational map services,
 * web maps and two kinds of tile packages, plus the mapping type serialized by name, a
 * tile-package switch and a default package.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
	public class MapConfigurationResource : HypermediaResource
	{
		public const string MapConfigurationRowKey = "mapconfiguration";

		/// <summary>
		/// ID is the fixed row key, so every instance reports the same ID.
		/// </summary>
		public string ID => MapConfigurationRowKey;

		public IEnumerable<BaseMapResource> BaseMaps { get; set; }

		public IEnumerable<MapServiceResource> OperationalMaps { get; set; }

		public IEnumerable<WebMapResource> WebMaps { get; set; }

		public IEnumerable<AGOLTilePackageResource> AGOLTilePackages { get; set; }

		public IEnumerable<OrbitTilePackageResource> OrbitTilePackages { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
		public MappingType MappingType { get; set; }

        public bool UseTilePackages { get; set; }

        public TilePackageResource DefaultTilePackage { get; set; }

		/// <summary>
		/// LinkId is an empty string, not the ID above.
		/// </summary>
		public override string LinkId => "";
	}
}
