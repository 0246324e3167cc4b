/*
 * Names the kinds of task filter, with None for no filter.
 */
namespace MELSALIO.Orbit.TaskServices.Operations
{
    public enum TaskFilterType
    {
        Current,
        Completed,
        Assigned,
        Unassigned,
        None
    }
}
