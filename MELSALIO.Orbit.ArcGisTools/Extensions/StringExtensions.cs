/*
 * Returns the input with every char.IsWhiteSpace character removed; a null input throws.
 */
namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using System.Linq;

    public static class StringExtensions
    {
        public static string RemoveWhitespace(this string input)
        {
            return new string(input.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }
    }
}
