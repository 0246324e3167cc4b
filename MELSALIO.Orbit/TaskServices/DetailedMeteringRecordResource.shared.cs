/*
 * Plain record of one metered activity: partition and row keys, timestamp, processing time,
 * activity name, notes and request text.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class DetailedMeteringRecordResource
	{
		public string PartitionKey { get; set; }

		public string RowKey { get; set; }

		public DateTimeOffset TimeStamp { get; set; }

		public double ProcessingTime { get; set; }

		public string Activity { get; set; }

		public string Notes { get; set; }

		public string Request { get; set; }
	}
}
