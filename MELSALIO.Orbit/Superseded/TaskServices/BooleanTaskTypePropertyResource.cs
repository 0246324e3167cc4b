/*
 * Describes a task-type property of boolean kind; the constructor fixes Type to
 * PropertyType.Boolean for every new instance.
 */
using System;
using System.Net.Http;
using MELSALIO.Orbit.Entity.Task;

namespace MELSALIO.Orbit.TaskServices
{
    public class BooleanTaskTypePropertyResource : TaskTypePropertyResource
    {
        public BooleanTaskTypePropertyResource()
        {
            this.Type = PropertyType.Boolean;
        }
    }
}
