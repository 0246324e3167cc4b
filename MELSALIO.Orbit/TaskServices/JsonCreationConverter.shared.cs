/*
 * A Json.NET converter that builds objects of T by letting a factory choose the concrete instance
 * from the raw JSON token, then filling that instance through the normal serializer. ReadJson
 * buffers the token and asks the factory for an instance. It then populates the result from a
 * fresh reader over the same token, which copies the original reader's settings.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
	public class JsonCreationConverter<T> : CustomCreationConverter<T>
	{
		private readonly IJsonCreationFactory<T> _factory;

		public JsonCreationConverter(IJsonCreationFactory<T> factory)
		{
			if (factory == null)
				throw new ArgumentNullException(nameof(factory));

			_factory = factory;
		}

		public override T Create(Type objectType)
		{
			// This always throws, because ReadJson creates instances from the token, so the base
			// no-token creation path must not be reached.
			throw new NotSupportedException("Objects are created from their JSON token.");
		}

		public override bool CanConvert(Type objectType)
		{
			// The converter claims T and every type assignable to it; for example, with T as
			// IConditionGrouping it claims ConditionOperation too.
			return typeof(T).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo());
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// A JSON null gives null without calling the factory.
			if (reader.TokenType == JsonToken.Null)
				return null;

			var token = JToken.Load(reader);
			var target = _factory.Create(objectType, token);
			// Null from the factory, such as for an unknown type, becomes a null value instead of
			// an error.
			if (target == null)
				return null;

			// JToken.Load has already consumed the original reader, so population reads from a
			// copy over the buffered token.
			using (var tokenReader = CopyReaderForObject(reader, token))
			{
				serializer.Populate(tokenReader, target);
			}

			return target;
		}

		/// <summary>
		/// Carries over the culture, date, float, depth and multiple-content settings, so the
		/// buffered token parses as the outer reader would.
		/// </summary>
		public static JsonReader CopyReaderForObject(JsonReader reader, JToken jToken)
		{
			var tokenReader = jToken.CreateReader();
			tokenReader.Culture = reader.Culture;
			tokenReader.DateFormatString = reader.DateFormatString;
			tokenReader.DateParseHandling = reader.DateParseHandling;
			tokenReader.DateTimeZoneHandling = reader.DateTimeZoneHandling;
			tokenReader.FloatParseHandling = reader.FloatParseHandling;
			tokenReader.MaxDepth = reader.MaxDepth;
			tokenReader.SupportMultipleContent = reader.SupportMultipleContent;
			return tokenReader;
		}
	}
}
