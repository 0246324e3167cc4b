/*
 * Range-based task-type property resource for whole numbers; the constructor sets Type to
 * PropertyType.Integer once the base constructor has run.
 */
using System;
using System.Net.Http;
using MELSALIO.Orbit.Entity.Task;

namespace MELSALIO.Orbit.TaskServices
{
    public class IntegerTaskTypePropertyResource : RangeTaskTypePropertyResource
    {
        public IntegerTaskTypePropertyResource()
        {
            this.Type = PropertyType.Integer;
        }
    }
}
