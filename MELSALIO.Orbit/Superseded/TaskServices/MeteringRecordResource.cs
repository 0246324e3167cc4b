using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Instance of a Orbit MeteringRecord, stored in an AzureTableStorageTenant -> MeteringRecord.
    ///     <remarks>
    ///         This class is a proxy for a metering record that is held in the AzureTabelStorageTenant.
    ///     </remarks>
    /// </summary>
    public class MeteringRecordResource
    {
        /// <summary>
        ///     A partitioning key.
        ///     Ensure uniform distribution.
        /// </summary>
        public string PartitionKey { get; set; }

        /// <summary>
        ///     A row key.
        ///     The combination of partition key and row key is unique. This is the primary
        ///     key of the object when combined with partition key.
        /// </summary>
        public string RowKey { get; set; }

        /// <summary>
        ///     Indicates that the record was created
        /// </summary>
        public DateTimeOffset TimeStamp { get; set; }

        /// <summary>
        /// The groups the requesting user belongs to.
        /// </summary>
        public string Groups { get; set; }

        /// <summary>
        ///     The processing time
        /// </summary>
        public double ProcessingTime { get; set; }

        /// <summary>
        /// The user principal name of requesting user.
        /// </summary>
        public string UPN { get; set; }

        /// <summary>
        /// The tenant identifier associated with the request.
        /// </summary>
        public string TenantID { get; set; }

        /// <summary>
        /// The URI of the request
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// The HTTP method (verb) of the request
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// The Accept header of the request
        /// </summary>
        public string AcceptHeader { get; set; }

        /// <summary>
        /// The Content-type header of the request
        /// </summary>
        public string ContentTypeHeader { get; set; }
    }
}
