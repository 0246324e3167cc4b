using System.Net.Http;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using Newtonsoft.Json;

namespace MELSALIO.Geospatial.Services.Common.SDK.Extensions
{
    public static class HttpResponseMessageExtensions
    {
        /// <summary>
        /// Reads a JSON body into T with the given settings (null: Json.NET's default settings);
        /// an answer whose status is not a success throws DetailedHttpRequestException.
        /// </summary>
        public static async Task<T> ReadContentAsync<T>(this HttpResponseMessage response, JsonSerializerSettings settings = null)
        {
            if (!response.IsSuccessStatusCode)
            {
                throw new DetailedHttpRequestException(response);
            }

            if (response.Content == null)
            {
                return default(T);
            }

            var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(json, settings);
        }
    }
}
