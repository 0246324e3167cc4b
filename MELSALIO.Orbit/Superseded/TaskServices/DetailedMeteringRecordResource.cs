using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A detailed metering record describing a single activity.
    /// </summary>
    public class DetailedMeteringRecordResource
    {
        /// <summary>
        ///     A partitioning key.
        /// </summary>
        public string PartitionKey { get; set; }

        /// <summary>
        ///     A row key. Unique when combined with the partition key.
        /// </summary>
        public string RowKey { get; set; }

        /// <summary>
        ///     Indicates when the record was created
        /// </summary>
        public DateTimeOffset TimeStamp { get; set; }

        /// <summary>
        ///     The processing time
        /// </summary>
        public double ProcessingTime { get; set; }

        /// <summary>
        ///     The activity that was metered.
        /// </summary>
        public string Activity { get; set; }

        /// <summary>
        ///     Additional notes about the activity.
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        ///     The request associated with the activity.
        /// </summary>
        public string Request { get; set; }
    }
}
