/*
 * States of a task creation; None is the default value.
 */
namespace MELSALIO.Orbit.ArcGisTools.CreateTasks
{
    internal enum TaskCreationStatus
    {
        None,
        Creating,
        Created,
        Error,
    }
}
