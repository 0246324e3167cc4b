using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
	/// <summary>
	/// Link to a related resource; equal when Rel, HRef and Verb all match.
	/// </summary>
	public class LinkResource : IEquatable<LinkResource>
	{
		public string Rel { get; set; }

		public string HRef { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public HttpVerb Verb { get; set; }

		public LinkResource(string href, string rel, HttpVerb verb)
		{
			HRef = href;
			Rel = rel;
			Verb = verb;
		}

		public bool Equals(LinkResource other)
		{
			// A null link is never equal, as in Equals(object).
			return other != null && Rel == other.Rel && HRef == other.HRef && Verb == other.Verb;
		}

		public override bool Equals(object obj)
		{
			var link = obj as LinkResource;
			if (link == null)
				return false;

			return Rel == link.Rel && HRef == link.HRef && Verb == link.Verb;
		}

		public override int GetHashCode()
		{
			// Hashes HRef only, so links that differ only in Rel or Verb share a bucket; a null
			// HRef hashes to 0.
			return HRef?.GetHashCode() ?? 0;
		}
	}
}
