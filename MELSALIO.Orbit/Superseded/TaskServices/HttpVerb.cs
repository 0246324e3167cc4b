/*
 * The four HTTP methods, matching the verb prefixes used in privilege names.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum HttpVerb
    {
        Get,
        Post,
        Put,
        Delete
    }
}
