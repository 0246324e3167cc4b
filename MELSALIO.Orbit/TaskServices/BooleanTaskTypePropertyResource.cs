/*
 * Property resource whose constructor presets Type to PropertyType.Boolean; it adds no members.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class BooleanTaskTypePropertyResource : TaskTypePropertyResource
    {
        public BooleanTaskTypePropertyResource()
        {
            Type = PropertyType.Boolean;
        }
    }
}
