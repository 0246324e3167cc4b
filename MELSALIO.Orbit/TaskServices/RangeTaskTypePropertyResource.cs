/*
 * Abstract base for numeric properties with untyped MinValue and MaxValue bounds.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// Lets DataContractSerializer accept the Integer and Double subclasses wherever this base type
    /// is declared.
    /// </summary>
    [KnownType(typeof(IntegerTaskTypePropertyResource))]
    [KnownType(typeof(DoubleTaskTypePropertyResource))]
    public abstract class RangeTaskTypePropertyResource : TaskTypePropertyResource
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        protected RangeTaskTypePropertyResource()
        {
            
        }
    }
}
