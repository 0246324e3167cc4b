using System;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;

namespace MELSALIO.Geospatial.UserAgent.Sdk.Extensions
{
    /// <summary>
    /// Contains extensions for the <see cref="WebClient"/> class.
    /// </summary>
    internal static class WebClientExtensions
    {
        /// <summary>
        /// Modern async method for asynchronously downloading a file using a <see cref="WebClient"/>.
        /// </summary>
        public static Task<bool> ModernDownloadFileAsync(this WebClient web, Uri url, string filename)
        {
            if (web == null)
            {
                throw new ArgumentNullException(nameof(web));
            }

            var tcs = new TaskCompletionSource<bool>();

            // The handler detaches itself, so a WebClient reused for several downloads completes
            // each download's own source once.
            AsyncCompletedEventHandler handler = null;
            handler = (object sender, AsyncCompletedEventArgs e) =>
            {
                web.DownloadFileCompleted -= handler;

                // An error takes precedence over cancellation; TrySet calls keep a second
                // completion from throwing.
                if (e.Error != null)
                {
                    tcs.TrySetException(e.Error);
                }
                else if (e.Cancelled)
                {
                    tcs.TrySetCanceled();
                }
                else
                {
                    // The result is always true; failure surfaces only as an exception or
                    // cancellation.
                    tcs.TrySetResult(true);
                }
            };
            web.DownloadFileCompleted += handler;

            web.DownloadFileAsync(url, filename);

            return tcs.Task;
        }
    }
}
