using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A base class that represents task type properties. The profile of the data a task record may contain.
    /// </summary>
    [DebuggerDisplay("Name = {Name}")]
    [KnownType(typeof(StringTaskTypePropertyResource))]
    [KnownType(typeof(BooleanTaskTypePropertyResource))]
    [KnownType(typeof(DateTimeTaskTypePropertyResource))]
    [KnownType(typeof(RangeTaskTypePropertyResource))]
    [KnownType(typeof(ValidValuesTaskTypePropertyResource))]
    public abstract class TaskTypePropertyResource : LinkResourceCollection
    {
        /// <summary>
        ///     A unique name (key) for this property. Also the ESRI field name associated with this property.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     A friendly display name.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        ///     Specifies whether the property must be filled out in order for the task to be submitted.
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        ///     Specifies whether the property can be edited by the user making it read-only. Common for associating pre-defined
        ///     values.
        /// </summary>
        public bool Editable { get; set; }

        /// <summary>
        ///     Specifies whether the property can be seen and edited by the user.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        ///     The underlying type of the property.
        /// </summary>
        [JsonConverter(typeof (StringEnumConverter))]
        public PropertyType Type { get; set; }

        /// <summary>
        ///     A default value for the field. The default value should be a String, Boolean, Double, or Int32
        /// </summary>
        public object DefaultValue { get; set; }

        /// <summary>
        /// Allows for a strongly typed lambda function for each type derived from this base class.
        /// </summary>
        /// <param name="type">The type of the derived class from <see cref="TaskTypePropertyResource"/>.</param>
        /// <param name="stringTypeAction">Executed when the <see cref="Type"/> is a <see cref="PropertyType.String"/>.</param>
        /// <param name="boolTypeAction">Executed when the <see cref="Type"/> is a <see cref="PropertyType.Boolean"/>.</param>
        /// <param name="dateTimeTypeAction">Executed when the <see cref="Type"/> is a <see cref="PropertyType.DateTime"/>.</param>
        /// <param name="doubleTypeAction">Executed when the <see cref="Type"/> is a <see cref="PropertyType.Double"/>.</param>
        /// <param name="integerTypeAction">Executed when the <see cref="Type"/> is a <see cref="PropertyType.Integer"/>.</param>
        /// <param name="validValuesTypeAction">Executed when the <see cref="Type"/> is a <see cref="PropertyType.ValidValues"/>.</param>
        /// <param name="defaultAction">Executed when the <see cref="Type"/> is none of the above cases.</param>
        public static async Task ActionByType(PropertyType type,
            Func<Task> stringTypeAction = null,
            Func<Task> boolTypeAction = null,
            Func<Task> dateTimeTypeAction = null,
            Func<Task> doubleTypeAction = null,
            Func<Task> integerTypeAction = null,
            Func<Task> validValuesTypeAction = null,
            Func<Task> defaultAction = null) 
        {
            // Each case runs its own action when one is supplied. Otherwise it falls back to
            // defaultAction, and when neither is given nothing runs.
            switch (type)
            {
                case PropertyType.String:
                    if (stringTypeAction != null)
                    {
                        // The matching action ran, so the fallback is skipped.
                        await stringTypeAction();
                        break;
                    }
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
                case PropertyType.Boolean:
                    if (boolTypeAction != null)
                    {
                        await boolTypeAction();
                        break;
                    }
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
                case PropertyType.DateTime:
                    if (dateTimeTypeAction != null)
                    {
                        await dateTimeTypeAction();
                        break;
                    }
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
                case PropertyType.Double:
                    if (doubleTypeAction != null)
                    {
                        await doubleTypeAction();
                        break;
                    }
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
                case PropertyType.Integer:
                    if (integerTypeAction != null)
                    {
                        await integerTypeAction();
                        break;
                    }
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
                case PropertyType.ValidValues:
                    if (validValuesTypeAction != null)
                    {
                        await validValuesTypeAction();
                        break;
                    }
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
                // Enum values not listed above only ever reach defaultAction.
                default:
                    if (defaultAction != null)
                    {
                        await defaultAction();
                    }
                    break;
            }
        }

        /// <summary>
        /// The comparison ignores case under the current culture. A null Name equals only a null
        /// argument.
        /// </summary>
        public bool NameEquals(string name)
        {
            return String.Equals(Name, name, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Synchronous twin of the async overload, with the same dispatch rules: a type-specific
        /// action wins, then defaultAction, then nothing.
        /// </summary>
        public static void ActionByType(PropertyType type,
            Action stringTypeAction = null,
            Action boolTypeAction = null,
            Action dateTimeTypeAction = null,
            Action doubleTypeAction = null,
            Action integerTypeAction = null,
            Action validValuesTypeAction = null,
            Action defaultAction = null)
        {
            switch (type)
            {
                case PropertyType.String:
                    if (stringTypeAction != null)
                    {
                        stringTypeAction();
                        return;
                    }
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
                case PropertyType.Boolean:
                    if (boolTypeAction != null)
                    {
                        boolTypeAction();
                        return;
                    }
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
                case PropertyType.DateTime:
                    if (dateTimeTypeAction != null)
                    {
                        dateTimeTypeAction();
                        return;
                    }
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
                case PropertyType.Double:
                    if (doubleTypeAction != null)
                    {
                        doubleTypeAction();
                        return;
                    }
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
                case PropertyType.Integer:
                    if (integerTypeAction != null)
                    {
                        integerTypeAction();
                        return;
                    }
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
                case PropertyType.ValidValues:
                    if (validValuesTypeAction != null)
                    {
                        validValuesTypeAction();
                        return;
                    }
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
                default:
                    if (defaultAction != null)
                    {
                        defaultAction();
                        return;
                    }
                    break;
            }
        }
    }

    /// <summary>
    ///     A base profile of numeric data.
    /// </summary>
    [KnownType(typeof (IntegerTaskTypePropertyResource))]
    [KnownType(typeof (DoubleTaskTypePropertyResource))]
    public abstract class RangeTaskTypePropertyResource : TaskTypePropertyResource
    {
        /// <summary>
        ///     A minimum value or start of the range of acceptable data.
        /// </summary>
        public object MinValue { get; set; }

        /// <summary>
        ///     A maximum value or end of the range of acceptable data.
        /// </summary>
        public object MaxValue { get; set; }
    }

    /// <summary>
    ///     Converts a TaskTypePropertyResource to a derived class.
    /// </summary>
    /// <seealso cref="JsonCreationConverter{TaskTypePropertyResource}" />
    public class TaskTypePropertyResourceFactory : IJsonCreationFactory<TaskTypePropertyResource>
    {
        /// <summary>
        /// Reads "type" or "Type" and parses it ignoring case, so "string" and "String" create the
        /// same subclass.
        /// </summary>
        public TaskTypePropertyResource Create(Type objectType, JToken token)
        {
            JToken type = token["type"] ?? token["Type"];
            // A property with no type element is rejected outright, not turned into null.
            if (type == null)
            {
                throw new Exception("Cannot find the Type element");
            }
            // An unparseable type name yields null here, which JsonCreationConverter turns into a
            // null value.
            try
            {
                return CreateTaskPropertyFromType((PropertyType) Enum.Parse(typeof (PropertyType), type.Value<string>(), true));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///     Creates a specific TaskTypePropertyResource from a Type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>A new, uninstantiated TaskTypePropertyResource</returns>
        public static TaskTypePropertyResource CreateTaskPropertyFromType(PropertyType type)
        {
            // Stays null when no action below matches, since no defaultAction is passed.
            TaskTypePropertyResource property = null;

            // A single dispatch keeps the mapping from PropertyType to subclass in one place.
            // Double and Integer map to the Range subclasses.
            TaskTypePropertyResource.ActionByType(type,
                stringTypeAction: () => { property = new StringTaskTypePropertyResource(); },
                boolTypeAction: () => { property = new BooleanTaskTypePropertyResource(); },
                dateTimeTypeAction: () => { property = new DateTimeTaskTypePropertyResource(); },
                doubleTypeAction: () => { property = new DoubleTaskTypePropertyResource(); },
                integerTypeAction: () => { property = new IntegerTaskTypePropertyResource(); },
                validValuesTypeAction: () => { property = new ValidValuesTaskTypePropertyResource(); });
            return property;
        }
    }
}
