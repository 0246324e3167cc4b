/*
 * Describes a task-type property holding a date and time; the constructor fixes Type to
 * PropertyType.DateTime.
 */
using System;
using System.Net.Http;
using MELSALIO.Orbit.Entity.Task;

namespace MELSALIO.Orbit.TaskServices
{
    public class DateTimeTaskTypePropertyResource : TaskTypePropertyResource
    {
        public DateTimeTaskTypePropertyResource()
        {
            this.Type = PropertyType.DateTime;
        }
    }
}
