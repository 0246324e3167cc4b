/*
 * Input for changing the map configuration; unlike MapConfigurationResource, it holds the mapping
 * type and default package as strings.
 */
namespace MELSALIO.Orbit.TaskServices
{
	public class PutMapConfigurationResource
	{
		public string MappingType { get; set; }

        public bool UseTilePackages { get; set; }

        public string DefaultTilePackageID { get; set; }
    }
}
