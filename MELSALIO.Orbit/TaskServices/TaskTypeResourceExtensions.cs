/*
 * Helpers over task type definitions: mapping a property's PropertyType to a CLR type, finding a
 * task's type or a property's valid-value list by ID, creating a new task for a type, and building
 * a request for the type's map service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices.Operations;

namespace MELSALIO.Orbit.TaskServices
{
    public static class TaskTypeResourceExtensions
    {

        /// <summary>
        /// Returns the type of the property by converting its PropertyType into C# types
        /// </summary>
        public static Type GetTypeOf(this TaskTypePropertyResource property)
        {
            if (property == null)
            {
                throw new ArgumentNullException(nameof(property));
            }

            // Every type other than string maps to its nullable form, so a property with no value
            // can hold null.
            switch (property.Type)
            {
                case PropertyType.String:
                    return typeof (string);

                case PropertyType.Boolean:
                    return typeof (bool?);

                case PropertyType.DateTime:
                    return typeof (DateTime?);

                case PropertyType.Double:
                    return typeof (double?);

                case PropertyType.Integer:
                    return typeof (int?);

                // A valid value is held by its code, the key of ValidValueResource.Values.
                case PropertyType.ValidValues:
                    return typeof(string);

                default:
                    // PropertyType values not listed here throw.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Retrieves the task type of a task from a list of task types
        /// </summary>
        public static TaskTypeResource GetTaskTypeForTask(this IEnumerable<TaskTypeResource> taskTypes, TaskResource task)
        {
            // Returns the first type whose ID equals the task's TaskTypeID, or null when none
            // matches.
            return taskTypes.FirstOrDefault(tt => tt.ID == task.TaskTypeID);
        }

        public static ValidValueResource GetValidValueForTaskProperty(this TaskTypeResource taskType, ValidValuesTaskTypePropertyResource property)
        {
            // Null when no entry in taskType.ValidValues has the property's ValidValue ID.
            return taskType.ValidValues.FirstOrDefault(vv => vv.ID == property.ValidValue);
        }

        public static TaskResource ConstructTask(this TaskTypeResource taskType, LocationResource location = null, bool stubOutProperties = false)
        {
            var newTask = new TaskResource();

            newTask.TaskTypeID = taskType.ID;
            // A new task starts active, with its type ID, the given location (which may be null)
            // and an empty validation error list.
            newTask.IsActive = true;
            newTask.Location = location;
            newTask.ValidationErrors = new List<ValidationErrorResource>();

            if (stubOutProperties)
            {
                foreach (var property in taskType.Properties)
                {
                    // With stubOutProperties, each defined property gets an entry holding its
                    // DefaultValue, or an empty string when that is null.
                    newTask.Properties.Add(property.Name, property.DefaultValue ?? "");
                }
            }

            return newTask;
        }

        public static ServiceRequest<MapServiceResource> GetMapService(this TaskTypeResource taskType, TaskServicesClient client)
        {
            // Uses the task type's MapService link relation.
            return taskType.GetRelatedResource<MapServiceResource>(client, "MapService");
        }
    }
}
