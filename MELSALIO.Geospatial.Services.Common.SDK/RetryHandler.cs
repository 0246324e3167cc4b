using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MELSALIO.Geospatial.Services.Common.SDK
{
    /// <summary>
    /// Sends a request again when the send fails (the inner handler throws, the server answers
    /// 5xx or 408), up to MaxRetryCount more times, RequestRetryDelay milliseconds apart. The last
    /// answer or failure is handed back as it is; a cancelled request is not tried again.
    /// </summary>
    public class RetryHandler : DelegatingHandler
    {
        private readonly Config _config;

        public RetryHandler(Config config)
        {
            _config = config ?? throw new ArgumentNullException(nameof(config));
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            for (var attempt = 0; ; attempt++)
            {
                var lastAttempt = attempt >= _config.MaxRetryCount;
                HttpResponseMessage response;
                try
                {
                    response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception) when (!lastAttempt && !cancellationToken.IsCancellationRequested)
                {
                    await Task.Delay(_config.RequestRetryDelay, cancellationToken).ConfigureAwait(false);
                    continue;
                }

                if (lastAttempt || !IsTransientFailure(response.StatusCode))
                {
                    return response;
                }

                response.Dispose();
                await Task.Delay(_config.RequestRetryDelay, cancellationToken).ConfigureAwait(false);
            }
        }

        private static bool IsTransientFailure(HttpStatusCode statusCode)
        {
            return (int)statusCode >= 500 || statusCode == HttpStatusCode.RequestTimeout;
        }
    }
}
