/*
 * Downloads a tile package from its LocationUri into a caller-supplied stream by chaining task
 * continuations: SendAsync, then ReadAsStreamAsync, then a copy into the stream made by the
 * factory. A TaskCompletionSource collects the outcome, and ContinueWithStandard forwards a fault
 * or cancellation from any stage into it. On success the caller receives the HttpResponseMessage
 * and the still-open output stream together in a DownloadStreamResponse and owns both. After a
 * failed copy, both are disposed before the error is reported.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK;
using MELSALIO.Geospatial.Services.Common.SDK.Extensions;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.Services.Operations
{
    public static class OrbitTilePackageResourceExtensions
    {
        /// <summary>
        /// Download a tile package file,
        /// write it to a stream created by streamFactory, and return a response.
        /// make sure to call the Dispose method of the response object returned for proper resource clean up!
        /// </summary>
        public static Task<DownloadStreamResponse> DownloadAsync(
            this OrbitTilePackageResource resource,
            HttpClient client,
            Func<Stream> streamFactory)
        {
            // Shorthand with no cancellation and no progress reporting.
            return resource.DownloadAsync(client, streamFactory, CancellationToken.None, null);
        }

        public static Task<DownloadStreamResponse> DownloadAsync(
            this OrbitTilePackageResource resource,
            HttpClient client,
            Func<Stream> streamFactory,
            CancellationToken cancellationToken, 
            IProgress<long> progress)
        {
            HttpRequestMessage httpRequest = new HttpRequestMessage(HttpMethod.Get, resource.LocationUri);
            return DownloadStream(client, streamFactory, httpRequest, progress, cancellationToken);
        }

        private static Task<DownloadStreamResponse> DownloadStream(
            HttpClient client,
            Func<Stream> streamFactory,
            HttpRequestMessage httpRequest,
            IProgress<long> progress,
            CancellationToken cancellationToken,
            int bufferSize = 81920)
        {
            var tcs = new TaskCompletionSource<DownloadStreamResponse>();
            try
            {
                // ResponseHeadersRead completes the send once the headers arrive, so the body is
                // streamed rather than buffered in memory. The status code is not checked here; an
                // error response is copied like any other and reaches the caller in Response.
                client.SendAsync(httpRequest, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
                    .ContinueWithStandard(tcs, cancellationToken, response =>
                    {
                        response.Content.ReadAsStreamAsync()
                            .ContinueWithStandard(tcs, cancellationToken, inStream =>
                            {
                                Stream outStream;
                                try
                                {
                                    outStream = WriteToStream(inStream, streamFactory, progress, cancellationToken, bufferSize);
                                }
                                catch
                                {
                                    // A failed copy releases the response, its body stream and
                                    // its connection.
                                    response.Dispose();
                                    throw;
                                }
                                // TrySet calls are used throughout, so whichever outcome arrives
                                // first wins and later ones are ignored.
                                tcs.TrySetResult(new DownloadStreamResponse
                                {
                                    Response = response,
                                    Stream = outStream
                                });
                            });
                    });
            }
            catch (Exception ex)
            {
                // Catches exceptions that SendAsync throws synchronously before it returns a task,
                // so these also surface through the returned task.
                tcs.TrySetException(ex);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Runs continuation on the task's result only when the task ran to completion. A fault or
        /// cancellation goes straight to tcs, and so does any exception thrown by continuation,
        /// including a rethrow from the copy step. Awaiting tcs.Task after a fault rethrows the
        /// AggregateException of the failed stage rather than its inner exception.
        /// </summary>
        private static void ContinueWithStandard<T, TFinal>(this Task<T> task, TaskCompletionSource<TFinal> tcs, CancellationToken cancellationToken ,Action<T> continuation)
        {
            if (task == null)
            {
                throw new ArgumentNullException(nameof(task));
            }

            task.ContinueWith(t =>
            {
                if (t.IsFaulted) tcs.TrySetException(t.Exception);
                else if (t.IsCanceled) tcs.TrySetCanceled();
                else
                    try
                    {
                        continuation(t.Result);
                    }
                    catch (Exception exc)
                    {
                        tcs.TrySetException(exc);
                    }
            });
        }

        private static Stream WriteToStream(Stream inStream, Func<Stream> outStreamFactory, IProgress<long> progress, CancellationToken cancellationToken, int bufferSize)
        {
            // If the factory returns null, nothing is copied and the body is left unread; the
            // response's Stream is then null.
            var outStream = outStreamFactory();
            try
            {
                if (outStream != null)
                {
                    inStream.CopyToWithProgress(outStream, bufferSize, cancellationToken, progress);
                }
                // The stream reaches the caller open; disposing the DownloadStreamResponse closes
                // it. Only a failed copy disposes it here.
                return outStream;
            }
            catch
            {
                outStream?.Dispose();
                throw;
            }
        }
    }
}
