using System;
using System.IO;
using System.Net.Http;

namespace MELSALIO.Geospatial.Services.Common.SDK
{
    /// <summary>
    /// The answer to a download and the stream it was written to; disposing it releases both.
    /// </summary>
    public class DownloadStreamResponse : IDisposable
    {
        public HttpResponseMessage Response { get; set; }

        public Stream Stream { get; set; }

        public void Dispose()
        {
            Stream?.Dispose();
            Response?.Dispose();
        }
    }
}
