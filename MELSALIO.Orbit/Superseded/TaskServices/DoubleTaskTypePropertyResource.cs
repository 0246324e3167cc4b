/*
 * Range-based task-type property resource whose constructor sets Type to PropertyType.Double after
 * the base constructor has run.
 */
using System;
using System.Net.Http;
using MELSALIO.Orbit.Entity.Task;

namespace MELSALIO.Orbit.TaskServices
{
    public class DoubleTaskTypePropertyResource : RangeTaskTypePropertyResource
    {
        public DoubleTaskTypePropertyResource()
        {
            this.Type = PropertyType.Double;
        }
    }
}
