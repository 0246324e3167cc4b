/*
 * Hypermedia resource describing a base map: its URL, display name, provider type serialized by
 * name, and an optional proxy URL and token. Links are keyed by ID.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
	public class BaseMapResource : HypermediaResource
	{
		public Guid ID { get; set; }

		public string Url { get; set; }

		public string DisplayName { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public BaseMapProvider Type { get; set; }

		public string ProxyUrl { get; set; }

		public string Token { get; set; }

		public override string LinkId => ID.ToString();
	}
}
