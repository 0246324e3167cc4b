using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.GeoServices
{
    /// <summary>
    /// Reads a <typeparamref name="T"/> whose concrete class is chosen by <see cref="Create"/> from
    /// the JSON object, then fills that instance from the same object. Writing is left to the
    /// serializer's default handling of the concrete class.
    /// </summary>
    public abstract class JsonCreationConverter<T> : JsonConverter where T : class
    {
        /// <summary>
        /// Returns the instance to fill for <paramref name="jsonObject"/>, or null to read the
        /// object as null.
        /// </summary>
        protected abstract T Create(Type objectType, JObject jsonObject);

        public override bool CanConvert(Type objectType)
        {
            return typeof(T).IsAssignableFrom(objectType);
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var jsonObject = JObject.Load(reader);
            var target = Create(objectType, jsonObject);
            if (target != null)
            {
                serializer.Populate(jsonObject.CreateReader(), target);
            }
            return target;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException("CanWrite is false, so the serializer writes the value itself.");
        }
    }
}
