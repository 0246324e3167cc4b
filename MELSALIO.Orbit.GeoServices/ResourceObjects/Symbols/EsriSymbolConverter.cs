using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// Picks the concrete symbol class from the JSON type key.
    /// </summary>
    public class EsriSymbolConverter : JsonCreationConverter<Symbol>
    {
        protected override Symbol Create(Type objectType, JObject jsonObject)
        {
            // Stays null when the type key is absent or names no case below.
            Symbol symbol = null;
            
            var type = jsonObject["type"];
            if (type != null)
            {
                // The type text is matched against EnumMember values, not enum names. Text that
                // matches none gives the enum's zero value, so the zero member decides what gets
                // built.
                switch (ToEnum<SymbolType>(type.Value<string>()))
                {
                    case SymbolType.SimpleMarkerSymbol:
                        symbol = new SimpleMarkerSymbol();
                        break;
                    case SymbolType.SimpleLineSymbol:
                        symbol = new SimpleLineSymbol();
                        break;
                    case SymbolType.SimpleFillSymbol:
                        symbol = new SimpleFillSymbol();
                        break;
                    case SymbolType.PictureMarkerSymbol:
                        symbol = new PictureMarkerSymbol();
                        break;
                    case SymbolType.PictureFillSymbol:
                        symbol = new PictureFillSymbol();
                        break;
                    case SymbolType.TextSymbol:
                        symbol = new TextSymbol();
                        break;
                    case SymbolType.CompositeSymbol:
                        symbol = new CompositeSymbol();
                        break;
                }
            }

            return symbol;
        }

        /// <summary>
        /// Gets the enum value that has an <see cref="EnumMemberAttribute"/> with the specified string value.
        /// </summary>
        /// <typeparam name="T">The enum type.</typeparam>
        /// <param name="value">The string value of the attribute to match to an enum value.</param>
        /// <returns>The enum value that has an <see cref="EnumMemberAttribute"/> with a value of the specified <paramref name="value"/>, or the default value if none matches.</returns>
        private T ToEnum<T>(string value)
        {
            var type = typeof(T);

            // The first member whose EnumMember value matches wins.
            foreach (var name in Enum.GetNames(type))
            {
                // Every member of T needs an EnumMember attribute. A member without one makes this
                // cast yield null, and reading its Value then throws.
                if (EquivalentString(((EnumMemberAttribute) type.GetField(name)
                    .GetCustomAttribute(typeof(EnumMemberAttribute), true)).Value, value))
                {
                    return (T) Enum.Parse(type, name);
                }
            }

            return default(T);
        }

        private static bool EquivalentString(string a, string b)
        {
            // Case is ignored under the current culture, so "Abc" and "ABC" match.
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase) == 0;
        }
    }
}
