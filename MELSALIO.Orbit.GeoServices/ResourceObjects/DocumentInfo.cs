using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    /// <summary>
    /// The document properties a feature service reports. The wire keys start with capitals.
    /// </summary>
    public class DocumentInfo
    {
        [JsonProperty("Title")]
        public string Title { get; set; }
        [JsonProperty("Author")]
        public string Author { get; set; }
        [JsonProperty("Comments")]
        public string Comments { get; set; }
        [JsonProperty("Subject")]
        public string Subject { get; set; }
        [JsonProperty("Category")]
        public string Category { get; set; }
        [JsonProperty("Keywords")]
        public string Keywords { get; set; }
    }
}
