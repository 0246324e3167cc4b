/*
 * Maps each task event to a fixed folder name, e.g. Completed gives "StartOnTaskCompletion". Any
 * value cast to TaskEvent that is not a defined member throws ArgumentOutOfRangeException.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public static class TaskEventExtensions
    {
        public static string GetTaskEventFolderName(this TaskEvent taskEvent)
        {
            switch (taskEvent)
            {
                case TaskEvent.Created:
                    return "StartOnTaskCreation";
                case TaskEvent.Completed:
                    return "StartOnTaskCompletion";
                case TaskEvent.Updated:
                    return "StartOnTaskUpdated";
                default:
                    throw new ArgumentOutOfRangeException("taskEvent");
            }
        }
    }
}
