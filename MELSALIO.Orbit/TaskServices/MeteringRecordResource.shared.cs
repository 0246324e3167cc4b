/*
 * Plain record of one metered request: partition and row keys, timestamp, processing time, caller
 * groups, UPN and tenant, and the request's URI, method and accept and content-type headers.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class MeteringRecordResource
	{
		public string PartitionKey { get; set; }

		public string RowKey { get; set; }

        public DateTimeOffset TimeStamp { get; set; }

		public string Groups { get; set; }

        public double ProcessingTime { get; set; }

		public string UPN { get; set; }

		public string TenantID { get; set; }

		public string Uri { get; set; }

		public string Method { get; set; }

		public string AcceptHeader { get; set; }

		public string ContentTypeHeader { get; set; }
	}
}
