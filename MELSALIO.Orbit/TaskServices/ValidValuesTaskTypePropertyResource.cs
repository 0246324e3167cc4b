/*
 * Property of kind ValidValues; ValidValue holds an optional Guid, null when unset.
 */
using System;
namespace MELSALIO.Orbit.TaskServices
{
    public class ValidValuesTaskTypePropertyResource : TaskTypePropertyResource
    {
        public Guid? ValidValue { get; set; }

        public ValidValuesTaskTypePropertyResource()
        {
            Type = PropertyType.ValidValues;
        }
    }
}
