/*
 * Defines an RGBA colour that Newtonsoft reads and writes as a JSON array [r, g, b, a] rather than
 * as an object, through the converter attached to the class. Writing emits all four channels.
 * Reading accepts shorter arrays, filling missing red, green or blue with 0 and missing alpha with
 * 255, and turns a JSON null into a null Color.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    [Newtonsoft.Json.JsonConverter(typeof(EsriColorConverter))]
    public class Color
    {
        public const byte Transparent = 0;
        public const byte Opaque = 255;

        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
        public byte Alpha { get; set; }

        public Color()
        {
        }

        /// <summary>
        /// The three-channel form defaults alpha to Opaque, so new Color(0, 0, 0) is solid black.
        /// </summary>
        public Color(byte r, byte g, byte b)
            : this(r, g, b, Opaque)
        {
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            Red = r;
            Green = g;
            Blue = b;
            Alpha = a;
        }
    }

    public class EsriColorConverter : Newtonsoft.Json.JsonConverter
    {
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            var color = (Color) value;

            writer.WriteStartArray();
            writer.WriteValue(color.Red);
            writer.WriteValue(color.Green);
            writer.WriteValue(color.Blue);
            writer.WriteValue(color.Alpha);
            writer.WriteEndArray();
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // A null colour, as written for an unset one, reads back as null.
            if (reader.TokenType == Newtonsoft.Json.JsonToken.Null)
            {
                return null;
            }

            // Loads the whole array at once, so a token that is not an array, such as an object,
            // makes JArray.Load throw.
            var array = Newtonsoft.Json.Linq.JArray.Load(reader);
            // Example: [255, 0, 0] yields red with Alpha 255, while [255, 0, 0, 0] is fully
            // transparent red.
            return new Color
            {
                Red = GetValueOrDefault<byte>(array, 0),
                Green = GetValueOrDefault<byte>(array, 1),
                Blue = GetValueOrDefault<byte>(array, 2),
                Alpha = GetValueOrDefault<byte>(array, 3, Color.Opaque)
            };
        }

        private T GetValueOrDefault<T>(Newtonsoft.Json.Linq.JArray array, int index, T defaultValue = default(T))
        {
            var value = defaultValue;
            // An index past the end gives no token, so the caller's default is kept instead of an
            // exception being thrown.
            var token = index < array.Count ? array[index] : null;
            if (token != null)
            {
                value = token.Value<T>();
            }
            return value;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Color);
        }
    }
}
