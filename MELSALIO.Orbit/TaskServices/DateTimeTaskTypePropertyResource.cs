/*
 * Property resource whose constructor presets Type to PropertyType.DateTime; it adds no members.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class DateTimeTaskTypePropertyResource : TaskTypePropertyResource
    {
        public DateTimeTaskTypePropertyResource()
        {
            Type = PropertyType.DateTime;
        }
    }
}
