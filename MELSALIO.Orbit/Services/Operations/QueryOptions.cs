/*
 * Builds a URL query string from parameters that a subclass supplies, with a helper that adds a
 * bounding box as a culture-invariant number list.
 */
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.Globalization;

namespace MELSALIO.Orbit.Services.Operations
{
    public abstract class QueryOptions
    {
        protected abstract void SetQueryParameters(Dictionary<string, string> parameters);

        public string ToQueryString()
        {
            var parameters = new Dictionary<string, string>();
            SetQueryParameters(parameters);

            // Each key and value is URL-encoded and pairs are joined by '&'; an empty dictionary
            // yields an empty string.
            return string.Join("&", parameters.Select(x =>
                $"{WebUtility.UrlEncode(x.Key)}={WebUtility.UrlEncode(x.Value)}"));
        }

        protected void SetBoundingBoxQueryParameter(Dictionary<string, string> parameters, double[] bbox)
        {
            // Arrays of any length other than four are skipped silently, and Dictionary.Add throws
            // if "bbox" is already present.
            if (bbox != null && bbox.Length == 4)
            {
                parameters.Add("bbox", this.ToInvariantCommaList(bbox));
            }
        }

        private string ToInvariantCommaList(IEnumerable<double> collection)
        {
            collection = collection ?? Enumerable.Empty<double>();
            const string format = "R";
            var cultureInfo = CultureInfo.InvariantCulture;
            // The invariant group separator is a comma, so {1.5, 2, 3, 4} becomes "1.5,2,3,4" and
            // is later encoded as %2C.
            var separator = cultureInfo.NumberFormat.NumberGroupSeparator;

            var strings = collection.Select(x => x.ToString(format, cultureInfo));
            return string.Join(separator, strings);
        }
    }
}
