/*
 * A task as exchanged with the API. It holds its ID, a case-insensitive property bag, validation
 * errors, photos, files, redline metadata, status, owner, creator, task type, dates, location,
 * active flag and display name, with links keyed by ID. HasGpsLocation reports whether the
 * location carries a complete GPS point.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
	[DebuggerDisplay("DisplayName = {DisplayName}")]
	public class TaskResource : HypermediaResource
	{
		public TaskResource()
		{
			// Property keys compare ignoring case under the current culture, and every collection
			// starts empty rather than null.
			Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
			ValidationErrors = new List<ValidationErrorResource>();
            Photos = new List<PhotoResource>();
            Files = new List<FileResource>();
			Redlines = new List<RedlineMetadataResource>();
		}

		public Guid ID { get; set; }

		public Dictionary<string, object> Properties { get; set; }

		/// <summary>
		/// These are declared as IEnumerable but start as List instances, and any of them may be
		/// replaced through its setter.
		/// </summary>
		public IEnumerable<ValidationErrorResource> ValidationErrors { get; set; }

        public IEnumerable<PhotoResource> Photos { get; set; }

        public IEnumerable<FileResource> Files { get; set; }

		public IEnumerable<RedlineMetadataResource> Redlines { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public Status Status { get; set; }

		public Guid? Owner { get; set; }

		public Guid? CreatedBy { get; set; }

		public Guid TaskTypeID { get; set; }

		public DateTime? CompletionDate { get; set; }

		public DateTime? DueDate { get; set; }

		public DateTime CreatedDate { get; set; }

		public LocationResource Location { get; set; }

		public bool IsActive { get; set; }

		public string DisplayName { get; set; }

		public long EntityObjectID { get; set; }

		public override string LinkId => ID.ToString();

		public bool HasGpsLocation()
		{
			// All four must hold: Location, Gps and both coordinates present. For example, Lat set
			// with Lng null gives false, and a null Location gives false without throwing.
			return Location?.Gps != null && Location.Gps.Lng.HasValue && Location.Gps.Lat.HasValue;
		}
	}
}
