/*
 * Describes a string task-type property carrying an optional Length; the constructor fixes Type to
 * PropertyType.String.
 */
using System;
using System.Net.Http;
using MELSALIO.Orbit.Entity.Task;

namespace MELSALIO.Orbit.TaskServices

{
    public class StringTaskTypePropertyResource : TaskTypePropertyResource
    {
        /// <summary>
        /// Null when no length was given.
        /// </summary>
        public int? Length { get; set; }
        public StringTaskTypePropertyResource()
        {
            this.Type = PropertyType.String;
        }
    }
}
