/*
 * Lets Json.NET read IConditionGrouping values polymorphically. The converter passes each JSON
 * token to the factory, which picks the concrete class from the token's type discriminator, and
 * the converter then fills that instance.
 */
using System;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.Services
{
	public class IConditionGroupingFactoryJsonConverter : JsonCreationConverter<IConditionGrouping>
	{
		public IConditionGroupingFactoryJsonConverter() : base(new IConditionGroupingFactory()) { }
	}

	public class IConditionGroupingFactory : IJsonCreationFactory<IConditionGrouping>
	{
		public IConditionGrouping Create(Type objectType, JToken token)
		{
			// Both the camelCase and the PascalCase key are accepted, and the lowercase one is
			// checked first.
			var type = token["type"] ?? token["Type"];
			if (type == null)
			{
				throw new Exception("Cannot find the Type element");
			}
			try
			{
				switch (type.Value<string>())
				{
					case "ConditionGrouping":
						return new ConditionGrouping();
					case "ConditionOperation":
						return new ConditionOperation();
				}
			}
			catch { }
			// An unknown discriminator, or one that cannot be read as a string, gives null, which
			// JsonCreationConverter.ReadJson returns as a null value.
			return null;
		}
	}
}
