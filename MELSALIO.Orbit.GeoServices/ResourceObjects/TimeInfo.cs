/*
 * Holds time settings: the fields naming start, end and track IDs, the overall extent, a time
 * reference and an interval. TimeExtent is a DateTime array, so how it is read and written follows
 * the serializer's date handling; interval units stay a plain string.
 */
using Newtonsoft.Json;
using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class TimeInfo
    {
        [JsonProperty("startTimeField")]
        public string StartTimeField { get; set; }
        [JsonProperty("endTimeField")]
        public string EndTimeField { get; set; }
        [JsonProperty("trackIdField")]
        public string TrackIdField { get; set; }
        [JsonProperty("timeExtent")]
        public DateTime[] TimeExtent { get; set; }
        [JsonProperty("timeReference")]
        public TimeReference TimeReference { get; set; }
        [JsonProperty("timeInterval")]
        public double TimeInterval { get; set; }
        [JsonProperty("timeIntervalUnits")]
        public string TimeIntervalUnits { get; set; }
    }
}
