/*
 * Two ArcGIS layer kinds that a base map provider can be.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum BaseMapProvider
    {
        ArcGISTiledMapServiceLayer,
        ArcGISImageServiceLayer
    }
}
