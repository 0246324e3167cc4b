/*
 * Models two kinds of tile package, AGOL and Orbit, under a shared base that holds an ID and an
 * activation time. A factory chooses which subclass to create when reading JSON. The factory
 * honours an explicitly requested subclass first, and only for other requested types does it
 * inspect the token.
 */
using System;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
    public abstract class TilePackageResource : LinkResourceCollection
    {
        public Guid ID { get; set; }

        public DateTime? ActivatedOn { get; set; } 
    }

    public class AGOLTilePackageResource : TilePackageResource
    {
        public string TilePackageID { get; set; }

        public string ServerBaseUrl { get; set; }

        public string ProxyUrl { get; set; }
    }

    public class OrbitTilePackageResource : TilePackageResource
    {
        public Uri LocationUri { get; set; }

        public string DisplayName { get; set; }

        public long Size { get; set; }
    }


    public class TilePackageResourceFactory : IJsonCreationFactory<TilePackageResource>
    {
        public TilePackageResource Create(Type objectType, JToken token)
        {
            if (objectType == typeof(AGOLTilePackageResource))
                return new AGOLTilePackageResource();

            // Checking the requested type first means an explicit subclass wins even if the
            // token's fields suggest the other kind.
            if (objectType == typeof (OrbitTilePackageResource))
                return new OrbitTilePackageResource();

            if (token["LocationUri"] == null)// if we do not have a LocationUri, no question we have a AGOL Tile Package
                return new AGOLTilePackageResource();

            // For example, if the base type is requested and the token has LocationUri, an Orbit
            // package is created, since only OrbitTilePackageResource declares that field.
            return new OrbitTilePackageResource();
        }
    }
}
