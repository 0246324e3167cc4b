/*
 * Picks which task type property subclass to build from a JSON token's type field. Create turns
 * that field into a PropertyType and passes it to CreateTaskPropertyFromType, which builds the
 * instance through TaskTypePropertyResource.ActionByType. TaskTypePropertyResourceJsonConverter
 * uses this class as its factory.
 */
using System;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
    public class TaskTypePropertyResourceFactory : IJsonCreationFactory<TaskTypePropertyResource>
    {
        public TaskTypePropertyResource Create(Type objectType, JToken token)
        {
            // Either "type" or "Type" works, and the lowercase key wins when both exist; with
            // neither key the method throws, unlike a bad value below, which returns null.
            var type = token["type"] ?? token["Type"];
            if (type == null)
            {
                throw new Exception("Cannot find the Type element");
            }

            try
            {
                // Case is ignored, so "double" gives PropertyType.Double; any failure in parsing
                // or creation returns null.
                var typeEnum = (PropertyType) Enum.Parse(typeof (PropertyType), type.Value<string>(), true);
                return CreateTaskPropertyFromType(typeEnum);
            }
            catch
            {
                return null;
            }
        }

        public static TaskTypePropertyResource CreateTaskPropertyFromType(PropertyType type)
        {
            // Stays null unless a callback runs; the six callbacks follow PropertyType's declared
            // order, from String to ValidValues.
            TaskTypePropertyResource taskTypeProperty = null;

            TaskTypePropertyResource.ActionByType(
                type,
                () =>
                {
                    taskTypeProperty = new StringTaskTypePropertyResource();
                },
                () =>
                {
                    taskTypeProperty = new BooleanTaskTypePropertyResource();
                },
                () =>
                {
                    taskTypeProperty = new DateTimeTaskTypePropertyResource();
                },
                () =>
                {
                    taskTypeProperty = new DoubleTaskTypePropertyResource();
                },
                () =>
                {
                    taskTypeProperty = new IntegerTaskTypePropertyResource();
                },
                () =>
                {
                    taskTypeProperty = new ValidValuesTaskTypePropertyResource();
                },
                null);

            return taskTypeProperty;
        }
    }
}
