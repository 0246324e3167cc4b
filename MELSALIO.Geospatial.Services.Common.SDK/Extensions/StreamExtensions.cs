using System;
using System.IO;
using System.Threading;

namespace MELSALIO.Geospatial.Services.Common.SDK.Extensions
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Copies source into destination bufferSize bytes at a time, reporting the bytes copied so
        /// far after each block; a cancelled token stops the copy with OperationCanceledException.
        /// </summary>
        public static void CopyToWithProgress(this Stream source, Stream destination, int bufferSize, CancellationToken cancellationToken, IProgress<long> progress)
        {
            var buffer = new byte[bufferSize];
            long total = 0;
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                cancellationToken.ThrowIfCancellationRequested();
                destination.Write(buffer, 0, read);
                total += read;
                progress?.Report(total);
            }
        }
    }
}
