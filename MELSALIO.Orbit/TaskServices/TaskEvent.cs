/*
 * Lists the three task lifecycle events: creation, completion and update.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum TaskEvent
    {
        Created,
        Completed,
        Updated
    }
}
