/*
 * Converter for tile packages that hands creation to TilePackageResourceFactory.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class TilePackageResourceJsonConverter : JsonCreationConverter<TilePackageResource>
    {
        public TilePackageResourceJsonConverter() : base(new TilePackageResourceFactory())
        {
        }
    }
}
