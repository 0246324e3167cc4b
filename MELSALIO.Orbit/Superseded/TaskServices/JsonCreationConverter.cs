using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// A Json Converter that creates a <see cref="T"/> instance based on the incoming JSON data type. This creates a polymorphic de-serialization for the input type.
    /// </summary>
    /// <typeparam name="T">Interface or class of the instance to create.</typeparam>
    /// <seealso cref="Newtonsoft.Json.JsonConverter" />
    /// <seealso cref="IJsonCreationFactory{T}" />
    public class JsonCreationConverter<T> : JsonConverter
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards, so ReadJson can call it without a
        /// check.
        /// </summary>
        private readonly IJsonCreationFactory<T> _factory;

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonCreationConverter{T}"/> class.
        /// </summary>
        /// <param name="factory">The factory to use when creating the <see cref="T"/> instance.</param>
        /// <exception cref="ArgumentNullException"><paramref name="factory"/> is <see langword="null" /> reference.</exception>
        public JsonCreationConverter(IJsonCreationFactory<T> factory)
        {
            // Fails at construction rather than on the first deserialization.
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }
            _factory = factory;
        }

        /// <inheritdoc />
        public override bool CanConvert(Type objectType)
        {
            // Matches T itself and every type derived from or implementing it, so one registration
            // covers the whole hierarchy.
            return typeof (T).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo());
        }

        /// <inheritdoc />
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null never reaches the factory and deserializes to null.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            // The token is buffered so the factory can inspect it and the same data can then be
            // read a second time by Populate.
            JToken token = JToken.Load(reader);
            // The factory picks the concrete type from the token. It may return null when it
            // cannot decide.
            T target = _factory.Create(objectType, token);
            // When no concrete type can be created, the value becomes null instead of failing the
            // whole document.
            if (target == null)
            {
                return null;
            }
            // A fresh reader over the buffered token fills the members of the created instance
            // using the caller's serializer settings.
            serializer.Populate(token.CreateReader(), target);
            return target;
        }

        /// <summary>
        /// Not used. Default deserialization is used.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The serializer.</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes with a separate default serializer, not the serializer passed in, so that
            // serializer's settings do not apply here.
            writer.WriteRawValue(JsonConvert.SerializeObject(value));
        }
    }
}
