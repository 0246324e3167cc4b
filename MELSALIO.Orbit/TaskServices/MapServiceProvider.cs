/*
 * The same two ArcGIS layer kinds as BaseMapProvider, used for map services.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum MapServiceProvider
    {
        ArcGISTiledMapServiceLayer,
        ArcGISImageServiceLayer
    }
}
