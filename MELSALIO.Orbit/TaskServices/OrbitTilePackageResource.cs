/*
 * Tile package variant carrying a location URI, a display name and a 64-bit size.
 */
using System;
namespace MELSALIO.Orbit.TaskServices
{
    public class OrbitTilePackageResource : TilePackageResource
    {
        public Uri LocationUri { get; set; }
        public string DisplayName { get; set; }
        public Int64 Size { get; set; }
    }
}
