/*
 * Builds a task's display name by rendering the task type's Mustache DisplayNameFormat with
 * Stubble over the task's property values. The values are first turned into strings. Valid-value
 * codes are then swapped for their display text and Boolean values for Yes or No. The type's own
 * display name is added under the TaskTypeDisplayName key. The rendered text is trimmed and
 * HTML-decoded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Stubble.Core;

namespace MELSALIO.Orbit.TaskServices
{
    public class TaskDisplayName
    {
        /// <summary>
        /// Template key under which the task type's DisplayName is exposed, for example
        /// {{TaskTypeDisplayName}}.
        /// </summary>
        public const string TaskTypeDisplayName = "TaskTypeDisplayName";

        /// <summary>
        /// Function that takes in task properties and their TaskTypeResource and resolves the Display name fully.
        /// </summary>
        public static string CalculateDisplayName(Dictionary<string, object> properties, TaskTypeResource taskTypeResource, IEnumerable<ValidValueResource> validValues)
        {
            // Null values become empty strings and other values use ToString, so a null property
            // renders as nothing.
            return CalculateDisplayName(
                properties.ToDictionary(k => k.Key, v => v.Value == null ? string.Empty : v.Value.ToString()), 
                taskTypeResource, validValues);
        }

        /// <summary>
        /// Function that takes in task properties and their TaskTypeResource and resolves the Display name fully.
        /// </summary>
        public static string CalculateDisplayName(Dictionary<string, string> properties, TaskTypeResource taskTypeResource, IEnumerable<ValidValueResource> validValues)
        {
            // Works on a copy, so the caller's dictionary keeps its raw values; the lookups in
            // ReplaceValidValues read from the original.
            var data = new Dictionary<string, string>(properties);
            
            ReplaceValidValues(properties, taskTypeResource, validValues, data);
            ReplaceBooleans(properties, taskTypeResource, data);
            // Dictionary.Add throws ArgumentException if properties already holds a key named
            // TaskTypeDisplayName.
            data.Add(TaskTypeDisplayName, taskTypeResource.DisplayName);

            return CalculateDisplayName(taskTypeResource.DisplayNameFormat, data);
        }

        private static void ReplaceBooleans(Dictionary<string, string> properties, TaskTypeResource taskTypeResource, Dictionary<string, string> data)
        {
            foreach (var boolDefinition in taskTypeResource.Properties.Where(p => p.Type == PropertyType.Boolean))
            {
                // Missing or empty values are left as they are. Convert.ToBoolean accepts only
                // true or false, in any letter case, so "True" becomes Yes while a value such as
                // "1" throws FormatException.
                if (data.ContainsKey(boolDefinition.Name) && !string.IsNullOrEmpty(data[boolDefinition.Name]))
                {
                    if (Convert.ToBoolean(data[boolDefinition.Name]))
                    {
                        data[boolDefinition.Name] = "Yes";
                    }
                    else
                    {
                        data[boolDefinition.Name] = "No";
                    }
                }
            }
        }

        private static void ReplaceValidValues(Dictionary<string, string> properties, TaskTypeResource taskTypeResource, IEnumerable<ValidValueResource> validValues, Dictionary<string, string> data)
        {
            // Null or empty validValues leaves every code unchanged.
            var validValueList = validValues?.ToList();
            if (validValueList != null && validValueList.Any())
            {
                foreach (var propertyDefinition in taskTypeResource.Properties.OfType<ValidValuesTaskTypePropertyResource>())
                {
                    // Example: a property whose ValidValue ID matches a list entry whose Values
                    // map "A" to "Active" turns "A" into "Active"; a code absent from Values, or a
                    // property with no matching entry, keeps the raw code.
                    var validValue = validValueList.FirstOrDefault(vv => vv.ID == propertyDefinition.ValidValue);
                    if (properties.ContainsKey(propertyDefinition.Name))
                    {
                        var propertyValue = properties[propertyDefinition.Name];
                        if (validValue != null && !string.IsNullOrEmpty(propertyValue) && validValue.Values.ContainsKey(propertyValue))
                        {
                            if (data.ContainsKey(propertyDefinition.Name))
                            {
                                data[propertyDefinition.Name] = validValue.Values[propertyValue];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compute a string using the given pattern and properties dictionary.
        /// </summary>
        /// <param name="template">Mustache pattern for displaying the properties.</param>
        /// <param name="data">Properties to be inserted into the pattern.</param>
        public static string CalculateDisplayName(string template, Dictionary<string, string> data)
        {
            var renderer = new StubbleVisitorRenderer();

            if (string.IsNullOrEmpty(template))
            {
                return string.Empty;
            }

            var result = renderer.Render(template, data);

            if (!string.IsNullOrEmpty(result))
            {
                result = result.Trim();
            }

            // Mustache {{ }} escapes HTML, so decoding restores characters such as & in names; for
            // example "A &amp; B" becomes "A & B".
            return HttpUtility.HtmlDecode(result);
        }
    }
}
