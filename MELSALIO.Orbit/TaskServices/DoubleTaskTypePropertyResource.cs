/*
 * Range property resource whose constructor presets Type to PropertyType.Double, inheriting
 * MinValue and MaxValue.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class DoubleTaskTypePropertyResource : RangeTaskTypePropertyResource
    {
        public DoubleTaskTypePropertyResource()
        {
            Type = PropertyType.Double;
        }
    }
}
