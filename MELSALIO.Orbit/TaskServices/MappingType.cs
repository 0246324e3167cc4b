/*
 * Lists two map setup modes: a web map or build-your-own.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum MappingType
    {
        WebMap,
        BuildYourOwn
    }
}
