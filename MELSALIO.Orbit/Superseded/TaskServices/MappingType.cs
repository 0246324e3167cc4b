/*
 * The two ways a map can be set up: WebMap or BuildYourOwn.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum MappingType
    {
        WebMap,
        BuildYourOwn
    }
}
