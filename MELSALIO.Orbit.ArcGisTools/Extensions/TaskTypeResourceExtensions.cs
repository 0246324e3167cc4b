/*
 * Builds a new active TaskResource of a given task type from an ArcGIS feature. It first copies
 * the feature's location, then reads each task-type property from the same-named feature value and
 * converts it to the property's type. A conversion failure is logged and recorded as a fatal
 * validation error, and the property is set to null, so a task is still returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using MELSALIO.Orbit.TaskServices;
using Microsoft.VisualBasic;
using Common.Logging;

namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    internal static class TaskTypeResourceExtensions
    {
        private static readonly ILog Log = LogManager.GetCurrentClassLogger();

        public static TaskResource ConstructTask(
            this TaskTypeResource taskType,
            IFeature feature)
        {
            var task = new TaskResource
            {
                TaskTypeID = taskType.ID,
                IsActive = true
            };

            task.CopyLocationFrom(feature);

            var validationErrors = new List<ValidationErrorResource>();
            task.ValidationErrors = validationErrors;

            // Keys ignore case under the current culture, so property names that differ only by
            // case overwrite one another.
            task.Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
            foreach (var taskProp in taskType.Properties)
            {
                var propType = taskProp.GetTypeOf();
                // A missing field or a null or DBNull value skips conversion and is stored exactly
                // as TryGetValue gave it.
                if (feature.TryGetValue(taskProp.Name, out var value)
                    && !IsNull(value))
                    try
                    {
                        // CTypeDynamic applies Visual Basic conversion rules; for example, the
                        // string "12" converts to Int32 12.
                        value = Conversion.CTypeDynamic(value, propType);
                    }
                    catch (InvalidCastException ex)
                    {
                        var message = $"Cannot convert '{feature.GetFeatureAlias()}' property '{taskProp.Name}' from {(value != null ? $"({value.GetType().Name}){value}" : "null")} to {propType.Name}.";
                        Log.Warn(message, ex);
                        validationErrors.Add(new ValidationErrorResource
                        {
                            ErrorType = ValidationErrorType.Fatal,
                            Message = message,
                            PropertyName = taskProp.Name
                        });
                        value = null;
                    }

                task.Properties[taskProp.Name] = value;
            }

            return task;
        }

        private static bool IsNull(object value)
        {
            // DBNull.Value from the geodatabase counts as null here.
            return value == null || value == DBNull.Value;
        }
    }
}
