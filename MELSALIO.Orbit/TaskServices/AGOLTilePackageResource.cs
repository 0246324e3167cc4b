/*
 * Tile package variant holding a package ID, a server base URL and a proxy URL.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class AGOLTilePackageResource : TilePackageResource
    {
        public string TilePackageID { get; set; }
        public string ServerBaseUrl { get; set; }
        public string ProxyUrl { get; set; }
    }
}
