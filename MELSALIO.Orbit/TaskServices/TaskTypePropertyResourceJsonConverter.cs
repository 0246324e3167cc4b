/*
 * Converter for task type properties that hands instance creation to
 * TaskTypePropertyResourceFactory.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class TaskTypePropertyResourceJsonConverter : JsonCreationConverter<TaskTypePropertyResource>
    {
        public TaskTypePropertyResourceJsonConverter() : base(new TaskTypePropertyResourceFactory())
        {
        }
    }
}
