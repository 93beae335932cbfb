/*
 * Stream and sequence helpers: read all text, read a big-endian unsigned 64-bit value, copy with
 * cumulative progress, and remove duplicates by key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace DordeTor.Library
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Read the content of a Stream and return as a string
        /// </summary>
        public static string ReadAllAsString(this Stream stream)
        {
            // Disposing the reader also disposes the stream, so callers cannot use it afterwards.
            using (var sr = new StreamReader(stream))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Reads an unsigned 64-bit integer encoded in network byte order (big endian)
        /// </summary>
        public static ulong ReadUInt64(this Stream stream)
        {
            var buffer = new byte[8];
            stream.ReadExactly(buffer, 0, buffer.Length);
            // Converts network order to host order: bytes 00 00 00 00 00 00 01 00 give 256.
            return (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt64(buffer, 0));
        }

        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> property)
        {
            // Keeps the first item for each key, in the order each key first appears.
            return items.GroupBy(property).Select(x => x.First());
        }

        public static async Task CopyToWithProgressAsync(this Stream stream, Stream destination, int bufferSize, CancellationToken cancellationToken, Action<long> onProgress)
        {
            var buffer = new byte[bufferSize];
            long totalBytesRead = 0;
            while (true)
            {
                var currentBytesRead = await stream.ReadAsync(buffer, 0, bufferSize, cancellationToken);
                if (currentBytesRead == 0) break;

                await destination.WriteAsync(buffer, 0, currentBytesRead, cancellationToken);

                totalBytesRead += currentBytesRead;
                // Reports the running total after each write, not the chunk size. The loop ends
                // when a read returns zero, and the destination is neither flushed nor closed.
                onProgress?.Invoke(totalBytesRead);
            }
        }
    }
}
