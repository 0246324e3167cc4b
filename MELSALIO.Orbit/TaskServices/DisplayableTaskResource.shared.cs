/*
 * Wraps a TaskResource with a due date, owner, task type and a property bag for display.
 */
using System;
using System.Collections.Generic;

namespace MELSALIO.Orbit.TaskServices
{
	public class DisplayableTaskResource
	{
		public DisplayableTaskResource()
		{
			// Keys match ignoring case under the current culture, so "Name" and "name" reach the
			// same entry.
			Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
		}

		public DateTime? DueDate { get; set; }

		public string Owner { get; set; }

		public string TaskType { get; set; }

		public Dictionary<string, object> Properties { get; set; }

		// ReSharper disable once InconsistentNaming
		public TaskResource TaskResource { get; set; }
	}
}
