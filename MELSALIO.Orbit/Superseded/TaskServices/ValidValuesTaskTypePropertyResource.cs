/*
 * Describes a task-type property of the ValidValues kind, which the constructor fixes as its Type.
 */
using System;
using System.Net.Http;
using MELSALIO.Orbit.Entity.Task;

namespace MELSALIO.Orbit.TaskServices

{
    public class ValidValuesTaskTypePropertyResource : TaskTypePropertyResource
    {
        /// <summary>
        /// Holds a single Guid, or null when none is set.
        /// </summary>
        public Guid? ValidValue { get; set; }
        public ValidValuesTaskTypePropertyResource()
        {
            this.Type = PropertyType.ValidValues;
        }
    }
}
