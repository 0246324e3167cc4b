/*
 * Hypermedia resource for an inspector: UPN, display name, login type serialized by name, a groups
 * string, last login and an optional validity window.
 */
using System;
using System.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
	[DebuggerDisplay("Upn = {Upn}, DisplayName = {DisplayName}")]
	public class InspectorResource : HypermediaResource
	{
		public Guid ID { get; set; }

		public string Upn { get; set; }

		public string DisplayName { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public LoginType LoginType { get; set; }

		public string Groups { get; set; }

		public DateTime? LastLogin { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

		/// <summary>
		/// Links are keyed by Upn; reading LinkId throws NullReferenceException when Upn is null,
		/// because ToString is called on it.
		/// </summary>
		public override string LinkId => Upn.ToString();
	}
}
