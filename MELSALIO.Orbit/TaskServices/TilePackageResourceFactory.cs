/*
 * Chooses which concrete tile package to create for a JSON token.
 */
using System;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
    public class TilePackageResourceFactory : IJsonCreationFactory<TilePackageResource>
    {
        public TilePackageResource Create(Type objectType, JToken token)
        {
            // A requested concrete type wins; otherwise a token lacking a LocationUri key gives
            // AGOL, and one having it, even set to JSON null, gives Orbit.
            if (objectType == typeof (AGOLTilePackageResource))
            {
                return new AGOLTilePackageResource();
            }
            else if (objectType == typeof (OrbitTilePackageResource))
            {
                return new OrbitTilePackageResource();
            }
            else if (token["LocationUri"] == null)
            {
                return new AGOLTilePackageResource();
            }
            else
            {
                return new OrbitTilePackageResource();
            }
        }
    }
}
