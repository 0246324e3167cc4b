/*
 * Range property resource whose constructor presets Type to PropertyType.Integer, inheriting
 * MinValue and MaxValue.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class IntegerTaskTypePropertyResource : RangeTaskTypePropertyResource
    {
        public IntegerTaskTypePropertyResource()
        {
            Type = PropertyType.Integer;
        }
    }
}
