using System;

namespace MELSALIO.Geospatial.Services.Common.SDK
{
    /// <summary>
    /// Connection settings shared by the service clients: where the service is, how often and how
    /// far apart a failed request is sent again, and how long one may take (null keeps the
    /// HttpClient default).
    /// </summary>
    public class Config
    {
        public string BaseUrl { get; set; }

        public int MaxRetryCount { get; set; }

        /// <summary>
        /// Milliseconds between two tries of one request.
        /// </summary>
        public int RequestRetryDelay { get; set; }

        public TimeSpan? Timeout { get; set; }
    }
}
