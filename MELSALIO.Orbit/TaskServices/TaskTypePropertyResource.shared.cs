/*
 * Describes one property of a task type: name, display name, required, editable and visible flags,
 * a type serialized by name, a default value, and any extra JSON fields collected into
 * CustomAttributes. KnownType lists the concrete subclasses for data-contract serializers. Two
 * static ActionByType overloads, one async and one sync, dispatch on a PropertyType to the
 * matching callback and fall back to defaultAction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
	[DebuggerDisplay("Name = {Name}")]
	[KnownType(typeof(StringTaskTypePropertyResource))]
	[KnownType(typeof(BooleanTaskTypePropertyResource))]
	[KnownType(typeof(DateTimeTaskTypePropertyResource))]
	[KnownType(typeof(RangeTaskTypePropertyResource))]
	[KnownType(typeof(ValidValuesTaskTypePropertyResource))]
	public abstract class TaskTypePropertyResource : HypermediaResource
	{
		/// <summary>
		/// Links are keyed by Name.
		/// </summary>
		public override string LinkId => Name;

		public string Name { get; set; }

		public string DisplayName { get; set; }

		public bool Required { get; set; }

		public bool Editable { get; set; }

		public bool Visible { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public PropertyType Type { get; set; }

		public object DefaultValue { get; set; }

		/// <summary>
		/// JSON members with no matching property land here on read and are written back out as
		/// top-level fields.
		/// </summary>
		[JsonExtensionData]
		public IDictionary<string, object> CustomAttributes { get; set; }

		/// <summary>
		/// Runs at most one callback: the one matching type if it is given, otherwise
		/// defaultAction. If both are null, the task completes without doing anything. For example,
		/// Double with only defaultAction set awaits defaultAction.
		/// </summary>
		public static async Task ActionByType(PropertyType type, Func<Task> stringTypeAction = null, Func<Task> boolTypeAction = null, Func<Task> dateTimeTypeAction = null, Func<Task> doubleTypeAction = null, Func<Task> integerTypeAction = null, Func<Task> validValuesTypeAction = null, Func<Task> defaultAction = null)
		{
			switch (type)
			{
				case PropertyType.String:
					// Every case follows this pattern: its own callback first, then defaultAction,
					// then nothing.
					if (stringTypeAction != null)
						await stringTypeAction();
					else if (defaultAction != null)
						await defaultAction();
					break;
				case PropertyType.Boolean:
					if (boolTypeAction != null)
						await boolTypeAction();
					else if (defaultAction != null)
						await defaultAction();
					break;
				case PropertyType.DateTime:
					if (dateTimeTypeAction != null)
						await dateTimeTypeAction();
					else if (defaultAction != null)
						await defaultAction();
					break;
				case PropertyType.Double:
					if (doubleTypeAction != null)
						await doubleTypeAction();
					else if (defaultAction != null)
						await defaultAction();
					break;
				case PropertyType.Integer:
					if (integerTypeAction != null)
						await integerTypeAction();
					else if (defaultAction != null)
						await defaultAction();
					break;
				case PropertyType.ValidValues:
					if (validValuesTypeAction != null)
						await validValuesTypeAction();
					else if (defaultAction != null)
						await defaultAction();
					break;
				// Reached for any value not matched by the cases above, and such a value can only
				// run defaultAction.
				default:
					if (defaultAction != null)
						await defaultAction();
					break;
			}
		}

		/// <summary>
		/// Compares ignoring case under the current culture, like the property bags' key comparer;
		/// two null names count as equal.
		/// </summary>
		public bool NameEquals(string name)
		{
			return string.Equals(Name, name, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// Same dispatch and fallback as the async overload, but the callbacks are plain actions
		/// run in place.
		/// </summary>
		public static void ActionByType(PropertyType type, Action stringTypeAction = null, Action boolTypeAction = null, Action dateTimeTypeAction = null, Action doubleTypeAction = null, Action integerTypeAction = null, Action validValuesTypeAction = null, Action defaultAction = null)
		{
			switch (type)
			{
				case PropertyType.String:
					if (stringTypeAction != null)
						stringTypeAction();
					else if (defaultAction != null)
						defaultAction();
					break;
				case PropertyType.Boolean:
					if (boolTypeAction != null)
						boolTypeAction();
					else if (defaultAction != null)
						defaultAction();
					break;
				case PropertyType.DateTime:
					if (dateTimeTypeAction != null)
						dateTimeTypeAction();
					else if (defaultAction != null)
						defaultAction();
					break;
				case PropertyType.Double:
					if (doubleTypeAction != null)
						doubleTypeAction();
					else if (defaultAction != null)
						defaultAction();
					break;
				case PropertyType.Integer:
					if (integerTypeAction != null)
						integerTypeAction();
					else if (defaultAction != null)
						defaultAction();
					break;
				case PropertyType.ValidValues:
					if (validValuesTypeAction != null)
						validValuesTypeAction();
					else if (defaultAction != null)
						defaultAction();
					break;
				default:
					if (defaultAction != null)
						defaultAction();
					break;
			}
		}
	}

	public class StringTaskTypePropertyResource : TaskTypePropertyResource
	{
		/// <summary>
		/// Type starts as String, but a later assignment or a Type value in incoming JSON can still
		/// change it.
		/// </summary>
		public StringTaskTypePropertyResource()
		{
			Type = PropertyType.String;
		}

		/// <summary>
		/// Length is nullable, so a missing length is told apart from zero.
		/// </summary>
		public int? Length { get; set; }
	}
}
