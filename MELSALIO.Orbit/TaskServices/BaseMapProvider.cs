/*
 * Names two kinds of ArcGIS service layer usable as a base map.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum BaseMapProvider
    {
        ArcGISTiledMapServiceLayer,
        ArcGISImageServiceLayer
    }
}
