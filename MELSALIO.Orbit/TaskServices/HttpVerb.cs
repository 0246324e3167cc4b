/*
 * Lists four HTTP methods: Get, Post, Put and Delete.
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
