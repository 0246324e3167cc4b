/*
 * Maps each task event to a fixed folder name string.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public static class TaskEventExtensions
    {
        /// <summary>
        /// Each of the three events has its own name, e.g. Completed gives StartOnTaskCompletion; a
        /// value outside the enum, such as (TaskEvent)7, throws ArgumentOutOfRangeException.
        /// </summary>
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
